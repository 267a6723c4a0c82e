namespace TalveBex.Dafater
{
    partial class DaftarMHReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaftarMHReportForm));
            this.bt_Setup = new System.Windows.Forms.ToolStripButton();
            this.bt_PrintPre = new System.Windows.Forms.ToolStripButton();
            this.bt_Print = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.PageSize = new System.Windows.Forms.ToolStripComboBox();
            this.bt_ShowReport = new System.Windows.Forms.ToolStripButton();
            this.bt_excel = new System.Windows.Forms.ToolStripButton();
            this.bt_RegPdf = new System.Windows.Forms.ToolStripButton();
            this.HideButtonbFulll = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panelgr = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.QId = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.cbBalanceStart = new ValdaLor.Controls.ToolStripCheckBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.fromDate = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toDate = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.DateType = new System.Windows.Forms.ToolStripComboBox();
            this.GnBrowser = new System.Windows.Forms.WebBrowser();
            this.toolStrip1.SuspendLayout();
            this.panelgr.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_Setup
            // 
            this.bt_Setup.Image = TalveBex.Properties.Resources.PrintSetup_16;
            this.bt_Setup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Setup.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318690163);
            this.bt_Setup.Size = new System.Drawing.Size(101, 22);
            this.bt_Setup.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1075852240);
            this.bt_Setup.Click += new System.EventHandler(this.bt_Setup_Click);
            // 
            // bt_PrintPre
            // 
            this.bt_PrintPre.Image = TalveBex.Properties.Resources.PrintPreview_16;
            this.bt_PrintPre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_PrintPre.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 269637839);
            this.bt_PrintPre.Size = new System.Drawing.Size(87, 22);
            this.bt_PrintPre.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807692806);
            this.bt_PrintPre.ToolTipText = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140227758);
            this.bt_PrintPre.Click += new System.EventHandler(this.bt_PrintPre_Click);
            // 
            // bt_Print
            // 
            this.bt_Print.Image = TalveBex.Properties.Resources.Print_16;
            this.bt_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Print.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62903139);
            this.bt_Print.Size = new System.Drawing.Size(49, 22);
            this.bt_Print.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1967317745);
            this.bt_Print.ToolTipText = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 71403232);
            this.bt_Print.Click += new System.EventHandler(this.bt_Print_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347371920), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bt_Print,
            this.bt_PrintPre,
            this.bt_Setup,
            this.toolStripSeparator1,
            this.PageSize,
            this.bt_ShowReport,
            this.bt_excel,
            this.bt_RegPdf,
            this.HideButtonbFulll});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141007642);
            this.toolStrip1.Size = new System.Drawing.Size(1081, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307402763);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061783432);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // PageSize
            // 
            this.PageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PageSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.PageSize.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801673814), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageSize.Items.AddRange(new object[] {
            Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070047570),
            Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549173960)});
            this.PageSize.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915417683);
            this.PageSize.Size = new System.Drawing.Size(75, 25);
            // 
            // bt_ShowReport
            // 
            this.bt_ShowReport.Image = TalveBex.Properties.Resources.Report_16;
            this.bt_ShowReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_ShowReport.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1306963029);
            this.bt_ShowReport.Size = new System.Drawing.Size(60, 22);
            this.bt_ShowReport.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345040731);
            this.bt_ShowReport.ToolTipText = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1610547028);
            this.bt_ShowReport.Click += new System.EventHandler(this.bt_ShowReport_Click);
            // 
            // bt_excel
            // 
            this.bt_excel.Image = TalveBex.Properties.Resources.Excel_16;
            this.bt_excel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_excel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102181479);
            this.bt_excel.Size = new System.Drawing.Size(102, 22);
            this.bt_excel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 179281681);
            this.bt_excel.ToolTipText = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383105928);
            this.bt_excel.Click += new System.EventHandler(this.bt_excel_Click);
            // 
            // bt_RegPdf
            // 
            this.bt_RegPdf.Image = TalveBex.Properties.Resources.Pdf_16;
            this.bt_RegPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_RegPdf.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150912800);
            this.bt_RegPdf.Size = new System.Drawing.Size(92, 22);
            this.bt_RegPdf.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1304097915);
            this.bt_RegPdf.ToolTipText = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878184286);
            this.bt_RegPdf.Click += new System.EventHandler(this.bt_RegPdf_Click);
            // 
            // HideButtonbFulll
            // 
            this.HideButtonbFulll.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.HideButtonbFulll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HideButtonbFulll.Image = TalveBex.Properties.Resources.up_1_16;
            this.HideButtonbFulll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HideButtonbFulll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HideButtonbFulll.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745641769);
            this.HideButtonbFulll.Size = new System.Drawing.Size(23, 22);
            this.HideButtonbFulll.Click += new System.EventHandler(this.bt_arrow_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1306658959);
            this.saveFileDialog1.Filter = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826419000);
            // 
            // panelgr
            // 
            this.panelgr.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745343831), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelgr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.QId,
            this.cbBalanceStart,
            this.toolStripSeparator2,
            this.toolStripLabel2,
            this.fromDate,
            this.toolStripLabel3,
            this.toDate,
            this.toolStripLabel4,
            this.DateType});
            this.panelgr.Location = new System.Drawing.Point(0, 25);
            this.panelgr.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170007038);
            this.panelgr.Size = new System.Drawing.Size(1081, 25);
            this.panelgr.TabIndex = 10;
            this.panelgr.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050955440);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1376653778);
            this.toolStripLabel1.Size = new System.Drawing.Size(46, 22);
            this.toolStripLabel1.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1614796669);
            // 
            // QId
            // 
            this.QId.DropDownWidth = 200;
            this.QId.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.QId.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097149242), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.QId.HighlightMatches = false;
            this.QId.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.QId.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541222541);
            this.QId.Size = new System.Drawing.Size(200, 25);
            // 
            // cbBalanceStart
            // 
            this.cbBalanceStart.BackColor = System.Drawing.Color.Transparent;
            this.cbBalanceStart.Checked = true;
            this.cbBalanceStart.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBalanceStart.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088587270), 9F);
            this.cbBalanceStart.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.cbBalanceStart.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1870884436);
            this.cbBalanceStart.Size = new System.Drawing.Size(127, 22);
            this.cbBalanceStart.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 180150343);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1115212236);
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102337602);
            this.toolStripLabel2.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel2.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 313097965);
            // 
            // fromDate
            // 
            this.fromDate.BackColor = System.Drawing.SystemColors.Window;
            this.fromDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fromDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.fromDate.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141035710), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.fromDate.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1346592052);
            this.fromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromDate.Size = new System.Drawing.Size(100, 22);
            this.fromDate.UsePersianFormat = true;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096360384);
            this.toolStripLabel3.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel3.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057374494);
            // 
            // toDate
            // 
            this.toDate.BackColor = System.Drawing.SystemColors.Window;
            this.toDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toDate.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012715684), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.toDate.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899958960);
            this.toDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toDate.Size = new System.Drawing.Size(100, 22);
            this.toDate.UsePersianFormat = true;
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491774301);
            this.toolStripLabel4.Size = new System.Drawing.Size(61, 22);
            this.toolStripLabel4.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1115222362);
            // 
            // DateType
            // 
            this.DateType.AutoSize = false;
            this.DateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DateType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.DateType.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144236416), 9F);
            this.DateType.Items.AddRange(new object[] {
            Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968757772),
            Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079939681),
            Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(856544959 - -899942162 ^ 1757280843),
            Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-209348555 + -1914442192 ^ -2124045867),
            Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926453757),
            Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812206635),
            Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(1099524981) ^ -1099254937),
            Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1438398076)});
            this.DateType.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050196056);
            this.DateType.Size = new System.Drawing.Size(80, 22);
            this.DateType.SelectedIndexChanged += new System.EventHandler(this.DateType_SelectedIndexChanged);
            // 
            // GnBrowser
            // 
            this.GnBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GnBrowser.Location = new System.Drawing.Point(0, 50);
            this.GnBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.GnBrowser.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875054594);
            this.GnBrowser.Size = new System.Drawing.Size(1081, 324);
            this.GnBrowser.TabIndex = 11;
            // 
            // DaftarMHReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1081, 374);
            this.Controls.Add(this.GnBrowser);
            this.Controls.Add(this.panelgr);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927273639))));
            this.KeyPreview = true;
            this.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088424288);
            this.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 77207467);
            this.Load += new System.EventHandler(this._Report_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this._weekReport_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelgr.ResumeLayout(false);
            this.panelgr.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton bt_Setup;
        private System.Windows.Forms.ToolStripButton bt_PrintPre;
        private System.Windows.Forms.ToolStripButton bt_Print;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bt_ShowReport;
        private System.Windows.Forms.ToolStripComboBox PageSize;
        private System.Windows.Forms.ToolStripButton bt_excel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStrip panelgr;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox QId;
        private System.Windows.Forms.WebBrowser GnBrowser;
        private System.Windows.Forms.ToolStripButton bt_RegPdf;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripComboBox DateType;
        private ValdaLor.ToolStripEasyDateTime fromDate;
        private ValdaLor.ToolStripEasyDateTime toDate;
        private ValdaLor.Controls.ToolStripCheckBox cbBalanceStart;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton HideButtonbFulll;
    }
}
