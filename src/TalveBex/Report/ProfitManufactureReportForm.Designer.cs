namespace TalveBex.Report
{
    partial class ProfitManufactureReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfitManufactureReportForm));
            this.PageSetup = new System.Windows.Forms.ToolStripButton();
            this.Preview = new System.Windows.Forms.ToolStripButton();
            this.Print = new System.Windows.Forms.ToolStripButton();
            this.ToolBar1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Paper = new System.Windows.Forms.ToolStripComboBox();
            this.ShowReport = new System.Windows.Forms.ToolStripButton();
            this.SaveExcel = new System.Windows.Forms.ToolStripButton();
            this.Pdf = new System.Windows.Forms.ToolStripButton();
            this.ShowMoreBtn = new System.Windows.Forms.ToolStripButton();
            this.SFD = new System.Windows.Forms.SaveFileDialog();
            this.ToolBar2 = new System.Windows.Forms.ToolStrip();
            this.ShowPanel = new System.Windows.Forms.ToolStripButton();
            this.label2 = new System.Windows.Forms.ToolStripLabel();
            this.T = new System.Windows.Forms.ToolStripComboBox();
            this.ckcLatin = new ValdaLor.Controls.ToolStripCheckBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.label3 = new System.Windows.Forms.ToolStripLabel();
            this.DT1 = new ValdaLor.ToolStripEasyDateTime();
            this.label4 = new System.Windows.Forms.ToolStripLabel();
            this.DT2 = new ValdaLor.ToolStripEasyDateTime();
            this.label5 = new System.Windows.Forms.ToolStripLabel();
            this.DatesCombo = new System.Windows.Forms.ToolStripComboBox();
            this.SPC = new System.Windows.Forms.SplitContainer();
            this.LB = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.L2Upbtn = new System.Windows.Forms.Button();
            this.Level1 = new System.Windows.Forms.ComboBox();
            this.Level2 = new System.Windows.Forms.ComboBox();
            this.L1Upbtn = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ReportBtn = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.SelectAll = new System.Windows.Forms.ToolStripButton();
            this.DeselectAll = new System.Windows.Forms.ToolStripButton();
            this.Default = new System.Windows.Forms.ToolStripButton();
            this.Save = new System.Windows.Forms.ToolStripButton();
            this.Rp = new System.Windows.Forms.WebBrowser();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ToolBar1.SuspendLayout();
            this.ToolBar2.SuspendLayout();
            this.SPC.Panel1.SuspendLayout();
            this.SPC.Panel2.SuspendLayout();
            this.SPC.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PageSetup
            // 
            this.PageSetup.Image = TalveBex.Properties.Resources.PrintSetup_16;
            this.PageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PageSetup.Name = "PageSetup";
            this.PageSetup.Size = new System.Drawing.Size(101, 22);
            this.PageSetup.Text = "تنظیم صفحه";
            this.PageSetup.Click += new System.EventHandler(this.PageSetup_Click);
            // 
            // Preview
            // 
            this.Preview.Image = TalveBex.Properties.Resources.PrintPreview_16;
            this.Preview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Preview.Name = "Preview";
            this.Preview.Size = new System.Drawing.Size(87, 22);
            this.Preview.Text = "پیش نمایش";
            this.Preview.ToolTipText = "پیش نمایش (Ctrl+Q)";
            this.Preview.Click += new System.EventHandler(this.Preview_Click);
            // 
            // Print
            // 
            this.Print.Image = TalveBex.Properties.Resources.Print_16;
            this.Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(49, 22);
            this.Print.Text = "چاپ";
            this.Print.ToolTipText = "چاپ (Ctrl+P)";
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // ToolBar1
            // 
            this.ToolBar1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Print,
            this.Preview,
            this.PageSetup,
            this.toolStripSeparator1,
            this.Paper,
            this.ShowReport,
            this.SaveExcel,
            this.Pdf,
            this.ShowMoreBtn});
            this.ToolBar1.Location = new System.Drawing.Point(0, 0);
            this.ToolBar1.Name = "ToolBar1";
            this.ToolBar1.Size = new System.Drawing.Size(1170, 25);
            this.ToolBar1.TabIndex = 7;
            this.ToolBar1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Paper
            // 
            this.Paper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Paper.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Paper.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Paper.Items.AddRange(new object[] {
            "عمودی",
            "افقی"});
            this.Paper.Name = "Paper";
            this.Paper.Size = new System.Drawing.Size(75, 25);
            // 
            // ShowReport
            // 
            this.ShowReport.Image = TalveBex.Properties.Resources.Report_16;
            this.ShowReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowReport.Name = "ShowReport";
            this.ShowReport.Size = new System.Drawing.Size(60, 22);
            this.ShowReport.Text = "گزارش";
            this.ShowReport.ToolTipText = "تهیه گزارش (Ctrl+R)";
            this.ShowReport.Click += new System.EventHandler(this.ShowReportBtn_Click);
            // 
            // SaveExcel
            // 
            this.SaveExcel.Image = TalveBex.Properties.Resources.Excel_16;
            this.SaveExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveExcel.Name = "SaveExcel";
            this.SaveExcel.Size = new System.Drawing.Size(102, 22);
            this.SaveExcel.Text = "ذخیره در اکسل";
            this.SaveExcel.ToolTipText = "ذخیره در اکسل (Ctrl+X)";
            this.SaveExcel.Click += new System.EventHandler(this.SaveExcel_Click);
            // 
            // Pdf
            // 
            this.Pdf.Image = TalveBex.Properties.Resources.Pdf_16;
            this.Pdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Pdf.Name = "Pdf";
            this.Pdf.Size = new System.Drawing.Size(92, 22);
            this.Pdf.Text = "ذخیره PDF";
            this.Pdf.ToolTipText = "ذخیره PDF (Ctrl+T)";
            this.Pdf.Click += new System.EventHandler(this.Pdf_Click);
            // 
            // ShowMoreBtn
            // 
            this.ShowMoreBtn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ShowMoreBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ShowMoreBtn.Image = TalveBex.Properties.Resources.up_1_16;
            this.ShowMoreBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ShowMoreBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowMoreBtn.Name = "ShowMoreBtn";
            this.ShowMoreBtn.Size = new System.Drawing.Size(23, 22);
            this.ShowMoreBtn.Click += new System.EventHandler(this.ShowMoreBtn_Click);
            // 
            // SFD
            // 
            this.SFD.FileName = "Report";
            this.SFD.Filter = "Excel Files|*.xlsx";
            // 
            // ToolBar2
            // 
            this.ToolBar2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolBar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowPanel,
            this.label2,
            this.T,
            this.ckcLatin,
            this.toolStripSeparator2,
            this.label3,
            this.DT1,
            this.label4,
            this.DT2,
            this.label5,
            this.DatesCombo});
            this.ToolBar2.Location = new System.Drawing.Point(0, 25);
            this.ToolBar2.Name = "ToolBar2";
            this.ToolBar2.Size = new System.Drawing.Size(1170, 25);
            this.ToolBar2.TabIndex = 10;
            this.ToolBar2.Text = "toolStrip2";
            // 
            // ShowPanel
            // 
            this.ShowPanel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ShowPanel.Image = TalveBex.Properties.Resources.Right_1_16;
            this.ShowPanel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowPanel.Name = "ShowPanel";
            this.ShowPanel.Size = new System.Drawing.Size(23, 22);
            this.ShowPanel.Click += new System.EventHandler(this.ShowPanel_Click);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 22);
            this.label2.Text = "نوع گزارش:";
            // 
            // T
            // 
            this.T.AutoSize = false;
            this.T.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.T.Font = new System.Drawing.Font("Tahoma", 9F);
            this.T.Items.AddRange(new object[] {
            "فروش فنری",
            "کل فروش"});
            this.T.Name = "T";
            this.T.Size = new System.Drawing.Size(130, 22);
            this.T.SelectedIndexChanged += new System.EventHandler(this.T_SelectedIndexChanged);
            // 
            // ckcLatin
            // 
            this.ckcLatin.BackColor = System.Drawing.Color.Transparent;
            this.ckcLatin.Checked = true;
            this.ckcLatin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckcLatin.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ckcLatin.Name = "ckcLatin";
            this.ckcLatin.Size = new System.Drawing.Size(83, 22);
            this.ckcLatin.Text = "ستون لاتین";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(168, 22);
            this.label3.Text = "گزارش در بازه زمانی از تاریخ:";
            // 
            // DT1
            // 
            this.DT1.BackColor = System.Drawing.SystemColors.Window;
            this.DT1.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DT1.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DT1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DT1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DT1.Name = "DT1";
            this.DT1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DT1.Size = new System.Drawing.Size(100, 22);
            this.DT1.UsePersianFormat = true;
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 22);
            this.label4.Text = "تا تاریخ:";
            // 
            // DT2
            // 
            this.DT2.BackColor = System.Drawing.SystemColors.Window;
            this.DT2.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DT2.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DT2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DT2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DT2.Name = "DT2";
            this.DT2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DT2.Size = new System.Drawing.Size(100, 22);
            this.DT2.UsePersianFormat = true;
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 22);
            this.label5.Text = "بازه زمانی:";
            // 
            // DatesCombo
            // 
            this.DatesCombo.AutoSize = false;
            this.DatesCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DatesCombo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.DatesCombo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DatesCombo.Items.AddRange(new object[] {
            "انتخاب",
            "امروز",
            "دیروز",
            "هفته جاری",
            "ماه جاری",
            "ماه گذشته",
            "سال جاری",
            "سال گذشته"});
            this.DatesCombo.Name = "DatesCombo";
            this.DatesCombo.Size = new System.Drawing.Size(80, 22);
            this.DatesCombo.SelectedIndexChanged += new System.EventHandler(this.DatesCombo_SelectedIndexChanged);
            // 
            // SPC
            // 
            this.SPC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPC.Location = new System.Drawing.Point(0, 50);
            this.SPC.Name = "SPC";
            // 
            // SPC.Panel1
            // 
            this.SPC.Panel1.Controls.Add(this.LB);
            this.SPC.Panel1.Controls.Add(this.groupBox1);
            this.SPC.Panel1.Controls.Add(this.ReportBtn);
            this.SPC.Panel1.Controls.Add(this.statusStrip1);
            this.SPC.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // SPC.Panel2
            // 
            this.SPC.Panel2.Controls.Add(this.Rp);
            this.SPC.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SPC.Size = new System.Drawing.Size(1170, 350);
            this.SPC.SplitterDistance = 192;
            this.SPC.TabIndex = 14;
            // 
            // LB
            // 
            this.LB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LB.FormattingEnabled = true;
            this.LB.Items.AddRange(new object[] {
            "ردیف",
            "تاریخ",
            "شماره",
            "طرف حساب",
            "کالا",
            "نوع کالا",
            "تعداد/ابعاد",
            "قیمت فروش",
            "سود",
            "سود کل"});
            this.LB.Location = new System.Drawing.Point(0, 171);
            this.LB.Name = "LB";
            this.LB.Size = new System.Drawing.Size(192, 157);
            this.LB.TabIndex = 14;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(192, 111);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مرتب سازی";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.L2Upbtn, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.Level1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.Level2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.L1Upbtn, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label7, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(186, 91);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // L2Upbtn
            // 
            this.L2Upbtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L2Upbtn.Image = TalveBex.Properties.Resources.up_1_16;
            this.L2Upbtn.Location = new System.Drawing.Point(1, 59);
            this.L2Upbtn.Margin = new System.Windows.Forms.Padding(1);
            this.L2Upbtn.Name = "L2Upbtn";
            this.L2Upbtn.Size = new System.Drawing.Size(48, 28);
            this.L2Upbtn.TabIndex = 32;
            this.L2Upbtn.UseVisualStyleBackColor = true;
            this.L2Upbtn.Click += new System.EventHandler(this.L2Upbtn_Click);
            // 
            // Level1
            // 
            this.Level1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Level1.DropDownHeight = 300;
            this.Level1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Level1.DropDownWidth = 142;
            this.Level1.FormattingEnabled = true;
            this.Level1.IntegralHeight = false;
            this.Level1.Location = new System.Drawing.Point(51, 29);
            this.Level1.Margin = new System.Windows.Forms.Padding(1);
            this.Level1.Name = "Level1";
            this.Level1.Size = new System.Drawing.Size(134, 22);
            this.Level1.TabIndex = 30;
            // 
            // Level2
            // 
            this.Level2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Level2.DropDownHeight = 300;
            this.Level2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Level2.FormattingEnabled = true;
            this.Level2.IntegralHeight = false;
            this.Level2.Location = new System.Drawing.Point(51, 59);
            this.Level2.Margin = new System.Windows.Forms.Padding(1);
            this.Level2.Name = "Level2";
            this.Level2.Size = new System.Drawing.Size(134, 22);
            this.Level2.TabIndex = 29;
            // 
            // L1Upbtn
            // 
            this.L1Upbtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L1Upbtn.Image = TalveBex.Properties.Resources.up_1_16;
            this.L1Upbtn.Location = new System.Drawing.Point(1, 29);
            this.L1Upbtn.Margin = new System.Windows.Forms.Padding(1);
            this.L1Upbtn.Name = "L1Upbtn";
            this.L1Upbtn.Size = new System.Drawing.Size(48, 28);
            this.L1Upbtn.TabIndex = 31;
            this.L1Upbtn.UseVisualStyleBackColor = true;
            this.L1Upbtn.Click += new System.EventHandler(this.L1Upbtn_Click);
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(53, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 25);
            this.label6.TabIndex = 34;
            this.label6.Text = "ستون";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(1, 4);
            this.label7.Margin = new System.Windows.Forms.Padding(1);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 23);
            this.label7.TabIndex = 35;
            this.label7.Text = "ترتیب";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ReportBtn
            // 
            this.ReportBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReportBtn.Image = TalveBex.Properties.Resources.Report_48;
            this.ReportBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ReportBtn.Location = new System.Drawing.Point(0, 0);
            this.ReportBtn.Name = "ReportBtn";
            this.ReportBtn.Size = new System.Drawing.Size(192, 60);
            this.ReportBtn.TabIndex = 27;
            this.ReportBtn.Text = "تهیه گزارش";
            this.ReportBtn.UseVisualStyleBackColor = true;
            this.ReportBtn.Click += new System.EventHandler(this.ShowReportBtn_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectAll,
            this.DeselectAll,
            this.Default,
            this.Save});
            this.statusStrip1.Location = new System.Drawing.Point(0, 328);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(192, 22);
            this.statusStrip1.TabIndex = 21;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // SelectAll
            // 
            this.SelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SelectAll.Image = TalveBex.Properties.Resources.SelectAll_16;
            this.SelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SelectAll.Name = "SelectAll";
            this.SelectAll.Size = new System.Drawing.Size(23, 20);
            this.SelectAll.ToolTipText = "انتخاب همه";
            this.SelectAll.Click += new System.EventHandler(this.SelectAll_Click);
            // 
            // DeselectAll
            // 
            this.DeselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeselectAll.Image = TalveBex.Properties.Resources.DeselectAll_16;
            this.DeselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeselectAll.Name = "DeselectAll";
            this.DeselectAll.Size = new System.Drawing.Size(23, 20);
            this.DeselectAll.ToolTipText = "حذف انتخاب همه";
            this.DeselectAll.Click += new System.EventHandler(this.DeselectAll_Click);
            // 
            // Default
            // 
            this.Default.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Default.Image = TalveBex.Properties.Resources.SelectDefault_16;
            this.Default.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Default.Name = "Default";
            this.Default.Size = new System.Drawing.Size(23, 20);
            this.Default.ToolTipText = "پیش فرض";
            this.Default.Click += new System.EventHandler(this.Default_Click);
            // 
            // Save
            // 
            this.Save.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Save.Image = TalveBex.Properties.Resources.Save_16;
            this.Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(23, 20);
            this.Save.ToolTipText = "ذخیره تنظیمات گزارش";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Rp
            // 
            this.Rp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rp.Location = new System.Drawing.Point(0, 0);
            this.Rp.MinimumSize = new System.Drawing.Size(20, 20);
            this.Rp.Name = "Rp";
            this.Rp.Size = new System.Drawing.Size(974, 350);
            this.Rp.TabIndex = 9;
            // 
            // ProfitManufactureReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1170, 400);
            this.Controls.Add(this.SPC);
            this.Controls.Add(this.ToolBar2);
            this.Controls.Add(this.ToolBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ProfitManufactureReportForm";
            this.Text = "گزارش سود تولید";
            this.Load += new System.EventHandler(this.ProfitManufactureReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProfitManufactureReportForm_KeyDown);
            this.ToolBar1.ResumeLayout(false);
            this.ToolBar1.PerformLayout();
            this.ToolBar2.ResumeLayout(false);
            this.ToolBar2.PerformLayout();
            this.SPC.Panel1.ResumeLayout(false);
            this.SPC.Panel1.PerformLayout();
            this.SPC.Panel2.ResumeLayout(false);
            this.SPC.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton PageSetup;
        private System.Windows.Forms.ToolStripButton Preview;
        private System.Windows.Forms.ToolStripButton Print;
        private System.Windows.Forms.ToolStrip ToolBar1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ShowReport;
        private System.Windows.Forms.ToolStripComboBox Paper;
        private System.Windows.Forms.ToolStripButton SaveExcel;
        private System.Windows.Forms.SaveFileDialog SFD;
        private System.Windows.Forms.ToolStripButton Pdf;
        private System.Windows.Forms.ToolStrip ToolBar2;
        private System.Windows.Forms.ToolStripLabel label3;
        private System.Windows.Forms.ToolStripLabel label4;
        private System.Windows.Forms.ToolStripLabel label5;
        private System.Windows.Forms.ToolStripComboBox DatesCombo;
        private System.Windows.Forms.SplitContainer SPC;
        private System.Windows.Forms.WebBrowser Rp;
        private System.Windows.Forms.CheckedListBox LB;
        private ValdaLor.ToolStripEasyDateTime DT1;
        private ValdaLor.ToolStripEasyDateTime DT2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton SelectAll;
        private System.Windows.Forms.ToolStripButton DeselectAll;
        private System.Windows.Forms.ToolStripButton Default;
        private System.Windows.Forms.Button ReportBtn;
        private System.Windows.Forms.ToolStripButton ShowMoreBtn;
        private System.Windows.Forms.ToolStripButton ShowPanel;
        private System.Windows.Forms.ToolStripLabel label2;
        private System.Windows.Forms.ToolStripComboBox T;
        private ValdaLor.Controls.ToolStripCheckBox ckcLatin;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolTip ToolTip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button L2Upbtn;
        private System.Windows.Forms.ComboBox Level1;
        private System.Windows.Forms.ComboBox Level2;
        private System.Windows.Forms.Button L1Upbtn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripButton Save;
    }
}
