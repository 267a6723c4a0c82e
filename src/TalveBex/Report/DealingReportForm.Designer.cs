namespace TalveBex.Report
{
    partial class DealingReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DealingReportForm));
            this.tsb_PageSetup = new System.Windows.Forms.ToolStripButton();
            this.tsb_PrintPreview = new System.Windows.Forms.ToolStripButton();
            this.tsb_Print = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmb_Report = new System.Windows.Forms.ToolStripComboBox();
            this.tsb_Report = new System.Windows.Forms.ToolStripButton();
            this.tsb_Excel = new System.Windows.Forms.ToolStripButton();
            this.tsb_Pdf = new System.Windows.Forms.ToolStripButton();
            this.tsb_ShowFilter = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.chk_Columns = new System.Windows.Forms.CheckedListBox();
            this.btn_report = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsb_SelectAll = new System.Windows.Forms.ToolStripButton();
            this.tsb_DeselectAll = new System.Windows.Forms.ToolStripButton();
            this.tsb_SelectDefault = new System.Windows.Forms.ToolStripButton();
            this.webLists = new System.Windows.Forms.WebBrowser();
            this.dialogExcel = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsb_ShowPanel = new System.Windows.Forms.ToolStripButton();
            this.lbl_Currency = new System.Windows.Forms.ToolStripLabel();
            this.cmb_Currency = new System.Windows.Forms.ToolStripComboBox();
            this.lbl_Type = new System.Windows.Forms.ToolStripLabel();
            this.cmb_Type = new System.Windows.Forms.ToolStripComboBox();
            this.lbl_From = new System.Windows.Forms.ToolStripLabel();
            this.txt_From = new ValdaLor.ToolStripEasyDateTime();
            this.lbl_To = new System.Windows.Forms.ToolStripLabel();
            this.txt_To = new ValdaLor.ToolStripEasyDateTime();
            this.lbl_Date = new System.Windows.Forms.ToolStripLabel();
            this.cmb_Date = new System.Windows.Forms.ToolStripComboBox();
            this.tsb_SaveDefault = new System.Windows.Forms.ToolStripButton();
            this.grp_Sort = new System.Windows.Forms.GroupBox();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Asc2 = new System.Windows.Forms.Button();
            this.cmb_Asc1 = new System.Windows.Forms.ComboBox();
            this.cmb_Asc2 = new System.Windows.Forms.ComboBox();
            this.btn_Asc1 = new System.Windows.Forms.Button();
            this.lbl_SortColumn = new System.Windows.Forms.Label();
            this.lbl_SortOrder = new System.Windows.Forms.Label();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.grp_Sort.SuspendLayout();
            this.tblMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsb_PageSetup
            // 
            this.tsb_PageSetup.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.tsb_PageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_PageSetup.Name = "tsb_PageSetup";
            this.tsb_PageSetup.Size = new System.Drawing.Size(101, 22);
            this.tsb_PageSetup.Text = "";
            this.tsb_PageSetup.Click += new System.EventHandler(this.tsm_PageSetup_Click);
            // 
            // tsb_PrintPreview
            // 
            this.tsb_PrintPreview.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.tsb_PrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_PrintPreview.Name = "tsb_PrintPreview";
            this.tsb_PrintPreview.Size = new System.Drawing.Size(87, 22);
            this.tsb_PrintPreview.Text = "";
            this.tsb_PrintPreview.ToolTipText = "";
            this.tsb_PrintPreview.Click += new System.EventHandler(this.tsm_PrintPreview_Click);
            // 
            // tsb_Print
            // 
            this.tsb_Print.Image = global::TalveBex.Properties.Resources.Print_16;
            this.tsb_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Print.Name = "tsb_Print";
            this.tsb_Print.Size = new System.Drawing.Size(49, 22);
            this.tsb_Print.Text = "";
            this.tsb_Print.ToolTipText = "";
            this.tsb_Print.Click += new System.EventHandler(this.tsm_Print_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_Print,
            this.tsb_PrintPreview,
            this.tsb_PageSetup,
            this.toolStripSeparator1,
            this.cmb_Report,
            this.tsb_Report,
            this.tsb_Excel,
            this.tsb_Pdf,
            this.tsb_ShowFilter});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1134, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cmb_Report
            // 
            this.cmb_Report.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Report.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmb_Report.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_Report.Items.AddRange(new object[] {
            "",
            ""});
            this.cmb_Report.Name = "cmb_Report";
            this.cmb_Report.Size = new System.Drawing.Size(75, 25);
            // 
            // tsb_Report
            // 
            this.tsb_Report.Image = global::TalveBex.Properties.Resources.Report_16;
            this.tsb_Report.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Report.Name = "tsb_Report";
            this.tsb_Report.Size = new System.Drawing.Size(60, 22);
            this.tsb_Report.Text = "";
            this.tsb_Report.ToolTipText = "";
            this.tsb_Report.Click += new System.EventHandler(this.btn_Report_Click);
            // 
            // tsb_Excel
            // 
            this.tsb_Excel.Image = global::TalveBex.Properties.Resources.Excel_16;
            this.tsb_Excel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Excel.Name = "tsb_Excel";
            this.tsb_Excel.Size = new System.Drawing.Size(102, 22);
            this.tsb_Excel.Text = "";
            this.tsb_Excel.ToolTipText = "";
            this.tsb_Excel.Click += new System.EventHandler(this.btn_Excel_Click);
            // 
            // tsb_Pdf
            // 
            this.tsb_Pdf.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.tsb_Pdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Pdf.Name = "tsb_Pdf";
            this.tsb_Pdf.Size = new System.Drawing.Size(92, 22);
            this.tsb_Pdf.Text = "";
            this.tsb_Pdf.ToolTipText = "";
            this.tsb_Pdf.Click += new System.EventHandler(this.btn_Pdf_Click);
            // 
            // tsb_ShowFilter
            // 
            this.tsb_ShowFilter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsb_ShowFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_ShowFilter.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.tsb_ShowFilter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsb_ShowFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_ShowFilter.Name = "tsb_ShowFilter";
            this.tsb_ShowFilter.Size = new System.Drawing.Size(23, 22);
            this.tsb_ShowFilter.Click += new System.EventHandler(this.tsb_ShowFilter_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 50);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.chk_Columns);
            this.splitContainer1.Panel1.Controls.Add(this.grp_Sort);
            this.splitContainer1.Panel1.Controls.Add(this.btn_report);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.webLists);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1134, 361);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 11;
            // 
            // chk_Columns
            // 
            this.chk_Columns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_Columns.FormattingEnabled = true;
            this.chk_Columns.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.chk_Columns.Location = new System.Drawing.Point(0, 171);
            this.chk_Columns.Name = "chk_Columns";
            this.chk_Columns.Size = new System.Drawing.Size(200, 168);
            this.chk_Columns.TabIndex = 10;
            // 
            // btn_report
            // 
            this.btn_report.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_report.Image = global::TalveBex.Properties.Resources.Report_48;
            this.btn_report.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_report.Location = new System.Drawing.Point(0, 0);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(200, 60);
            this.btn_report.TabIndex = 21;
            this.btn_report.Text = "";
            this.btn_report.UseVisualStyleBackColor = true;
            this.btn_report.Click += new System.EventHandler(this.btn_Report_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_SelectAll,
            this.tsb_DeselectAll,
            this.tsb_SelectDefault,
            this.tsb_SaveDefault});
            this.statusStrip1.Location = new System.Drawing.Point(0, 339);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(200, 22);
            this.statusStrip1.TabIndex = 19;
            this.statusStrip1.Text = "";
            // 
            // tsb_SelectAll
            // 
            this.tsb_SelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_SelectAll.Image = global::TalveBex.Properties.Resources.SelectAll_16;
            this.tsb_SelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_SelectAll.Name = "tsb_SelectAll";
            this.tsb_SelectAll.Size = new System.Drawing.Size(23, 20);
            this.tsb_SelectAll.ToolTipText = "";
            this.tsb_SelectAll.Click += new System.EventHandler(this.tsb_SelectAll_Click);
            // 
            // tsb_DeselectAll
            // 
            this.tsb_DeselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_DeselectAll.Image = global::TalveBex.Properties.Resources.DeselectAll_16;
            this.tsb_DeselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_DeselectAll.Name = "tsb_DeselectAll";
            this.tsb_DeselectAll.Size = new System.Drawing.Size(23, 20);
            this.tsb_DeselectAll.ToolTipText = "";
            this.tsb_DeselectAll.Click += new System.EventHandler(this.tsb_DeselectAll_Click);
            // 
            // tsb_SelectDefault
            // 
            this.tsb_SelectDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_SelectDefault.Image = global::TalveBex.Properties.Resources.SelectDefault_16;
            this.tsb_SelectDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_SelectDefault.Name = "tsb_SelectDefault";
            this.tsb_SelectDefault.Size = new System.Drawing.Size(23, 20);
            this.tsb_SelectDefault.ToolTipText = "";
            this.tsb_SelectDefault.Click += new System.EventHandler(this.tsb_SelectDefault_Click);
            // 
            // webLists
            // 
            this.webLists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webLists.Location = new System.Drawing.Point(0, 0);
            this.webLists.MinimumSize = new System.Drawing.Size(20, 20);
            this.webLists.Name = "webLists";
            this.webLists.Size = new System.Drawing.Size(930, 361);
            this.webLists.TabIndex = 9;
            // 
            // dialogExcel
            // 
            this.dialogExcel.FileName = "";
            this.dialogExcel.Filter = "";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_ShowPanel,
            this.lbl_Currency,
            this.cmb_Currency,
            this.lbl_Type,
            this.cmb_Type,
            this.lbl_From,
            this.txt_From,
            this.lbl_To,
            this.txt_To,
            this.lbl_Date,
            this.cmb_Date});
            this.toolStrip2.Location = new System.Drawing.Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1134, 25);
            this.toolStrip2.TabIndex = 12;
            this.toolStrip2.Text = "";
            // 
            // tsb_ShowPanel
            // 
            this.tsb_ShowPanel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_ShowPanel.Image = global::TalveBex.Properties.Resources.Right_1_16;
            this.tsb_ShowPanel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_ShowPanel.Name = "tsb_ShowPanel";
            this.tsb_ShowPanel.Size = new System.Drawing.Size(23, 22);
            this.tsb_ShowPanel.Click += new System.EventHandler(this.tsb_ShowPanel_Click);
            // 
            // lbl_Currency
            // 
            this.lbl_Currency.Name = "lbl_Currency";
            this.lbl_Currency.Size = new System.Drawing.Size(69, 22);
            this.lbl_Currency.Text = "";
            // 
            // cmb_Currency
            // 
            this.cmb_Currency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmb_Currency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmb_Currency.DropDownHeight = 300;
            this.cmb_Currency.DropDownWidth = 150;
            this.cmb_Currency.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmb_Currency.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_Currency.IntegralHeight = false;
            this.cmb_Currency.Name = "cmb_Currency";
            this.cmb_Currency.Size = new System.Drawing.Size(130, 25);
            // 
            // lbl_Type
            // 
            this.lbl_Type.Name = "lbl_Type";
            this.lbl_Type.Size = new System.Drawing.Size(77, 22);
            this.lbl_Type.Text = "";
            // 
            // cmb_Type
            // 
            this.cmb_Type.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmb_Type.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmb_Type.DropDownHeight = 300;
            this.cmb_Type.DropDownWidth = 150;
            this.cmb_Type.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmb_Type.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_Type.IntegralHeight = false;
            this.cmb_Type.Name = "cmb_Type";
            this.cmb_Type.Size = new System.Drawing.Size(130, 25);
            // 
            // lbl_From
            // 
            this.lbl_From.Name = "lbl_From";
            this.lbl_From.Size = new System.Drawing.Size(44, 22);
            this.lbl_From.Text = "";
            // 
            // txt_From
            // 
            this.txt_From.BackColor = System.Drawing.SystemColors.Window;
            this.txt_From.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_From.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_From.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_From.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_From.Name = "txt_From";
            this.txt_From.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_From.Size = new System.Drawing.Size(100, 22);
            this.txt_From.UsePersianFormat = true;
            // 
            // lbl_To
            // 
            this.lbl_To.Name = "lbl_To";
            this.lbl_To.Size = new System.Drawing.Size(44, 22);
            this.lbl_To.Text = "";
            // 
            // txt_To
            // 
            this.txt_To.BackColor = System.Drawing.SystemColors.Window;
            this.txt_To.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_To.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_To.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_To.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_To.Name = "txt_To";
            this.txt_To.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_To.Size = new System.Drawing.Size(100, 22);
            this.txt_To.UsePersianFormat = true;
            // 
            // lbl_Date
            // 
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Size = new System.Drawing.Size(61, 22);
            this.lbl_Date.Text = "";
            // 
            // cmb_Date
            // 
            this.cmb_Date.AutoSize = false;
            this.cmb_Date.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Date.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmb_Date.Font = new System.Drawing.Font("", 9F);
            this.cmb_Date.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.cmb_Date.Name = "cmb_Date";
            this.cmb_Date.Size = new System.Drawing.Size(80, 22);
            this.cmb_Date.SelectedIndexChanged += new System.EventHandler(this.cmb_Date_SelectedIndexChanged);
            // 
            // tsb_SaveDefault
            // 
            this.tsb_SaveDefault.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsb_SaveDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_SaveDefault.Image = global::TalveBex.Properties.Resources.Save_16;
            this.tsb_SaveDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_SaveDefault.Name = "tsb_SaveDefault";
            this.tsb_SaveDefault.Size = new System.Drawing.Size(23, 20);
            this.tsb_SaveDefault.ToolTipText = "";
            this.tsb_SaveDefault.Click += new System.EventHandler(this.tsb_SaveDefault_Click);
            // 
            // grp_Sort
            // 
            this.grp_Sort.AutoSize = true;
            this.grp_Sort.Controls.Add(this.tblMain);
            this.grp_Sort.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp_Sort.Location = new System.Drawing.Point(0, 60);
            this.grp_Sort.Name = "grp_Sort";
            this.grp_Sort.Size = new System.Drawing.Size(200, 111);
            this.grp_Sort.TabIndex = 33;
            this.grp_Sort.TabStop = false;
            this.grp_Sort.Text = "";
            // 
            // tblMain
            // 
            this.tblMain.AutoSize = true;
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblMain.Controls.Add(this.btn_Asc2, 1, 2);
            this.tblMain.Controls.Add(this.cmb_Asc1, 0, 1);
            this.tblMain.Controls.Add(this.cmb_Asc2, 0, 2);
            this.tblMain.Controls.Add(this.btn_Asc1, 1, 1);
            this.tblMain.Controls.Add(this.lbl_SortColumn, 0, 0);
            this.tblMain.Controls.Add(this.lbl_SortOrder, 1, 0);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tblMain.Location = new System.Drawing.Point(3, 17);
            this.tblMain.Margin = new System.Windows.Forms.Padding(1);
            this.tblMain.Name = "tblMain";
            this.tblMain.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tblMain.RowCount = 3;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblMain.Size = new System.Drawing.Size(194, 91);
            this.tblMain.TabIndex = 23;
            // 
            // btn_Asc2
            // 
            this.btn_Asc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Asc2.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btn_Asc2.Location = new System.Drawing.Point(1, 59);
            this.btn_Asc2.Margin = new System.Windows.Forms.Padding(1);
            this.btn_Asc2.Name = "btn_Asc2";
            this.btn_Asc2.Size = new System.Drawing.Size(48, 28);
            this.btn_Asc2.TabIndex = 32;
            this.btn_Asc2.UseVisualStyleBackColor = true;
            this.btn_Asc2.Click += new System.EventHandler(this.btn_Up2_Click);
            // 
            // cmb_Asc1
            // 
            this.cmb_Asc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_Asc1.DropDownHeight = 300;
            this.cmb_Asc1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Asc1.DropDownWidth = 142;
            this.cmb_Asc1.FormattingEnabled = true;
            this.cmb_Asc1.IntegralHeight = false;
            this.cmb_Asc1.Location = new System.Drawing.Point(51, 29);
            this.cmb_Asc1.Margin = new System.Windows.Forms.Padding(1);
            this.cmb_Asc1.Name = "cmb_Asc1";
            this.cmb_Asc1.Size = new System.Drawing.Size(142, 22);
            this.cmb_Asc1.TabIndex = 30;
            // 
            // cmb_Asc2
            // 
            this.cmb_Asc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_Asc2.DropDownHeight = 300;
            this.cmb_Asc2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Asc2.FormattingEnabled = true;
            this.cmb_Asc2.IntegralHeight = false;
            this.cmb_Asc2.Location = new System.Drawing.Point(51, 59);
            this.cmb_Asc2.Margin = new System.Windows.Forms.Padding(1);
            this.cmb_Asc2.Name = "cmb_Asc2";
            this.cmb_Asc2.Size = new System.Drawing.Size(142, 22);
            this.cmb_Asc2.TabIndex = 29;
            // 
            // btn_Asc1
            // 
            this.btn_Asc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Asc1.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btn_Asc1.Location = new System.Drawing.Point(1, 29);
            this.btn_Asc1.Margin = new System.Windows.Forms.Padding(1);
            this.btn_Asc1.Name = "btn_Asc1";
            this.btn_Asc1.Size = new System.Drawing.Size(48, 28);
            this.btn_Asc1.TabIndex = 31;
            this.btn_Asc1.UseVisualStyleBackColor = true;
            this.btn_Asc1.Click += new System.EventHandler(this.btn_Up1_Click);
            // 
            // lbl_SortColumn
            // 
            this.lbl_SortColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_SortColumn.Location = new System.Drawing.Point(53, 3);
            this.lbl_SortColumn.Name = "lbl_SortColumn";
            this.lbl_SortColumn.Size = new System.Drawing.Size(138, 25);
            this.lbl_SortColumn.TabIndex = 34;
            this.lbl_SortColumn.Text = "";
            this.lbl_SortColumn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_SortOrder
            // 
            this.lbl_SortOrder.AutoSize = true;
            this.lbl_SortOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_SortOrder.Location = new System.Drawing.Point(1, 4);
            this.lbl_SortOrder.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SortOrder.Name = "lbl_SortOrder";
            this.lbl_SortOrder.Size = new System.Drawing.Size(48, 23);
            this.lbl_SortOrder.TabIndex = 35;
            this.lbl_SortOrder.Text = "";
            this.lbl_SortOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DealingReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 411);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "DealingReportForm";
            this.Text = "";
            this.Activated += new System.EventHandler(this.Current_Activated);
            this.Load += new System.EventHandler(this.DealingReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DealingReportForm_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.grp_Sort.ResumeLayout(false);
            this.grp_Sort.PerformLayout();
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton tsb_PageSetup;
        private System.Windows.Forms.ToolStripButton tsb_PrintPreview;
        private System.Windows.Forms.ToolStripButton tsb_Print;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsb_Report;
        private System.Windows.Forms.ToolStripComboBox cmb_Report;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.CheckedListBox chk_Columns;
        private System.Windows.Forms.WebBrowser webLists;
        private System.Windows.Forms.ToolStripButton tsb_Excel;
        private System.Windows.Forms.SaveFileDialog dialogExcel;
        private System.Windows.Forms.ToolStripButton tsb_Pdf;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel lbl_Currency;
        private System.Windows.Forms.ToolStripComboBox cmb_Currency;
        private System.Windows.Forms.ToolStripLabel lbl_Type;
        private System.Windows.Forms.ToolStripComboBox cmb_Type;
        private System.Windows.Forms.ToolStripButton tsb_ShowPanel;
        private System.Windows.Forms.ToolStripLabel lbl_From;
        private ValdaLor.ToolStripEasyDateTime txt_From;
        private System.Windows.Forms.ToolStripLabel lbl_To;
        private ValdaLor.ToolStripEasyDateTime txt_To;
        private System.Windows.Forms.ToolStripLabel lbl_Date;
        private System.Windows.Forms.ToolStripComboBox cmb_Date;
        private System.Windows.Forms.ToolStripButton tsb_ShowFilter;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton tsb_SelectAll;
        private System.Windows.Forms.ToolStripButton tsb_DeselectAll;
        private System.Windows.Forms.ToolStripButton tsb_SelectDefault;
        private System.Windows.Forms.Button btn_report;
        private System.Windows.Forms.ToolStripButton tsb_SaveDefault;
        private System.Windows.Forms.GroupBox grp_Sort;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.Button btn_Asc2;
        private System.Windows.Forms.ComboBox cmb_Asc1;
        private System.Windows.Forms.ComboBox cmb_Asc2;
        private System.Windows.Forms.Button btn_Asc1;
        private System.Windows.Forms.Label lbl_SortColumn;
        private System.Windows.Forms.Label lbl_SortOrder;
        private System.Windows.Forms.ToolTip ToolTip1;
    }
}
