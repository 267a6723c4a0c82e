namespace TalveBex.Report
{
    public partial class WarehouseReportForm : ValdaLor.Forms.LocalForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarehouseReportForm));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.chkColumnFields = new System.Windows.Forms.CheckedListBox();
            this.chkRowFields = new System.Windows.Forms.CheckedListBox();
            this.pvtColCombo = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnColumnDown = new System.Windows.Forms.Button();
            this.cbxColumn = new System.Windows.Forms.ComboBox();
            this.cbxValueColumn = new System.Windows.Forms.ComboBox();
            this.btnColumnUp = new System.Windows.Forms.Button();
            this.lbColColumn = new System.Windows.Forms.Label();
            this.lbValueColumn = new System.Windows.Forms.Label();
            this.pvtRowCombo = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnDown = new System.Windows.Forms.Button();
            this.cbxRow = new System.Windows.Forms.ComboBox();
            this.cbxValueRow = new System.Windows.Forms.ComboBox();
            this.btnRowUp = new System.Windows.Forms.Button();
            this.lbRow = new System.Windows.Forms.Label();
            this.lbValueRow = new System.Windows.Forms.Label();
            this.btnGenerateReport = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripSelectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripDeSelectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSelectDefault = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.webBrowserCtl = new System.Windows.Forms.WebBrowser();
            this.easyToolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabelType = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboReportType = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelGroup = new System.Windows.Forms.ToolStripLabel();
            this.tscGroup = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.toolStripLabelBrand = new System.Windows.Forms.ToolStripLabel();
            this.tscBrand = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.toolStripLabelDate1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripEasyDateTime1 = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripEasyDateTime2 = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel3Department = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxDepartment = new System.Windows.Forms.ToolStripComboBox();
            this.easyToolStripPivot = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.tscPreRow = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.tscPreColumn = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.tscPreValue = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.toolStripComboBoxPreFunc = new System.Windows.Forms.ToolStripComboBox();
            this.tscPreFilterColumn = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.tscPreFilter = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.toolStripFilter = new System.Windows.Forms.ToolStripTextBox();
            this.chkRemoveDuplicateRow = new ValdaLor.Controls.ToolStripCheckBox();
            this.easyToolStripReport = new System.Windows.Forms.ToolStrip();
            this.ftpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PrintPreview = new System.Windows.Forms.ToolStripButton();
            this.PrintDialog = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxRotate = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonMinus = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonReduce = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPlus = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cmbRecipients = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.cmbStores = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pvtColCombo.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pvtRowCombo.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.easyToolStripMain.SuspendLayout();
            this.easyToolStripPivot.SuspendLayout();
            this.easyToolStripReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = ResourceTable.Get((1275744235 - 1203576093) ^ 71493736);
            this.saveFileDialog1.Filter = ResourceTable.Get(~-967980411 ^ 968011004);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 75);
            this.splitContainer1.Name = ResourceTable.Get(2141036344 ^ 2141043506);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.chkColumnFields);
            this.splitContainer1.Panel1.Controls.Add(this.chkRowFields);
            this.splitContainer1.Panel1.Controls.Add(this.pvtColCombo);
            this.splitContainer1.Panel1.Controls.Add(this.pvtRowCombo);
            this.splitContainer1.Panel1.Controls.Add(this.btnGenerateReport);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.webBrowserCtl);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1370, 356);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 10;
            // 
            // chkColumnFields
            // 
            this.chkColumnFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkColumnFields.FormattingEnabled = true;
            this.chkColumnFields.Items.AddRange(new object[] {
            ResourceTable.Get(-1877390468 ^ -1877380330),
            ResourceTable.Get(1178129529 ^ 719633607 ^ 1826362938),
            ResourceTable.Get(1198137904 ^ 1198071408),
            ResourceTable.Get(~1494061677 ^ -1494137552),
            ResourceTable.Get((1185986605 + -1007712080) ^ 179555883),
            ResourceTable.Get(-793172157 ^ -793711501),
            ResourceTable.Get(unchecked(-1408756045 + -752578939) ^ 2133630286),
            ResourceTable.Get(-527679507 ^ -527493455),
            ResourceTable.Get(2141036344 ^ 2141103280),
            ResourceTable.Get(1693323376 ^ 1693329466),
            ResourceTable.Get(1079162343 ^ 1079087019),
            ResourceTable.Get(1517244830 ^ 1517054916),
            ResourceTable.Get(unchecked(1283519245 - -1186934943) ^ -1824319036),
            ResourceTable.Get(unchecked(1546810757 + 1155095977) ^ -1593054280),
            ResourceTable.Get((1469225308 + -332738239) ^ 1136480569)});
            this.chkColumnFields.Location = new System.Drawing.Point(0, 282);
            this.chkColumnFields.Name = ResourceTable.Get(-964567666 ^ -963770854);
            this.chkColumnFields.Size = new System.Drawing.Size(200, 52);
            this.chkColumnFields.TabIndex = 42;
            // 
            // chkRowFields
            // 
            this.chkRowFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkRowFields.FormattingEnabled = true;
            this.chkRowFields.Items.AddRange(new object[] {
            ResourceTable.Get(-345825113 ^ -345827123),
            ResourceTable.Get(-807976326 ^ -808181882),
            ResourceTable.Get(1898077380 ^ 1898089378),
            ResourceTable.Get(2057710072 ^ 2057721724),
            ResourceTable.Get(-777899477 ^ -776998599),
            ResourceTable.Get((1926140698 + -1047873306) ^ 877886362),
            ResourceTable.Get(1745344209 ^ 1745152657),
            ResourceTable.Get(75937559 ^ 75866037),
            ResourceTable.Get((1469225308 + -332738239) ^ 1135535211),
            ResourceTable.Get(-1459781741 ^ -1459782819),
            ResourceTable.Get(-1719753468 ^ -1719825234),
            ResourceTable.Get(1693323376 ^ 1693263926),
            ResourceTable.Get(948062718 ^ 948008404),
            ResourceTable.Get(-877601422 ^ -877062590),
            ResourceTable.Get(1861977500 ^ 1861991914),
            ResourceTable.Get(-1312398776 ^ -1312470252),
            ResourceTable.Get((856544959 - -899942162) ^ 1756554841),
            ResourceTable.Get(-777899477 ^ -777909663),
            ResourceTable.Get(-1150421054 ^ -1150366322),
            ResourceTable.Get(-1217072273 ^ -1216886475),
            ResourceTable.Get(unchecked(-1704178505 - 1243417761) ^ 1347189374),
            ResourceTable.Get((-1561875805 + 929472971) ^ -632459016),
            ResourceTable.Get(1804126683 ^ 1804136781),
            ResourceTable.Get((1933921780 << 4) ^ 877978852)});
            this.chkRowFields.Location = new System.Drawing.Point(0, 282);
            this.chkRowFields.Name = ResourceTable.Get(-793172157 ^ -793122515);
            this.chkRowFields.Size = new System.Drawing.Size(200, 52);
            this.chkRowFields.TabIndex = 10;
            // 
            // pvtColCombo
            // 
            this.pvtColCombo.AutoSize = true;
            this.pvtColCombo.Controls.Add(this.tableLayoutPanel2);
            this.pvtColCombo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pvtColCombo.Location = new System.Drawing.Point(0, 171);
            this.pvtColCombo.Name = ResourceTable.Get(-948475466 ^ -948390432);
            this.pvtColCombo.Size = new System.Drawing.Size(200, 111);
            this.pvtColCombo.TabIndex = 41;
            this.pvtColCombo.TabStop = false;
            this.pvtColCombo.Text = ResourceTable.Get(~634727282 ^ -635107081);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.btnColumnDown, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.cbxColumn, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cbxValueColumn, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnColumnUp, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbColColumn, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbValueColumn, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Font = new System.Drawing.Font(ResourceTable.Get(-415259143 ^ -415259009), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel2.Name = ResourceTable.Get(-1635851588 ^ -1636745684);
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(194, 91);
            this.tableLayoutPanel2.TabIndex = 23;
            // 
            // btnColumnDown
            // 
            this.btnColumnDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnColumnDown.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnColumnDown.Location = new System.Drawing.Point(1, 59);
            this.btnColumnDown.Margin = new System.Windows.Forms.Padding(1);
            this.btnColumnDown.Name = ResourceTable.Get(75937559 ^ 76114851);
            this.btnColumnDown.Size = new System.Drawing.Size(48, 28);
            this.btnColumnDown.TabIndex = 32;
            this.btnColumnDown.UseVisualStyleBackColor = true;
            this.btnColumnDown.Click += new System.EventHandler(this.btnColumnDown_Click);
            // 
            // cbxColumn
            // 
            this.cbxColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxColumn.DropDownHeight = 300;
            this.cbxColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxColumn.DropDownWidth = 142;
            this.cbxColumn.FormattingEnabled = true;
            this.cbxColumn.IntegralHeight = false;
            this.cbxColumn.Location = new System.Drawing.Point(51, 29);
            this.cbxColumn.Margin = new System.Windows.Forms.Padding(1);
            this.cbxColumn.Name = ResourceTable.Get((1185986605 + -1007712080) ^ 179280907);
            this.cbxColumn.Size = new System.Drawing.Size(142, 22);
            this.cbxColumn.TabIndex = 30;
            // 
            // cbxValueColumn
            // 
            this.cbxValueColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxValueColumn.DropDownHeight = 300;
            this.cbxValueColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxValueColumn.FormattingEnabled = true;
            this.cbxValueColumn.IntegralHeight = false;
            this.cbxValueColumn.Location = new System.Drawing.Point(51, 59);
            this.cbxValueColumn.Margin = new System.Windows.Forms.Padding(1);
            this.cbxValueColumn.Name = ResourceTable.Get(1693323376 ^ 1692519558);
            this.cbxValueColumn.Size = new System.Drawing.Size(142, 22);
            this.cbxValueColumn.TabIndex = 29;
            // 
            // btnColumnUp
            // 
            this.btnColumnUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnColumnUp.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnColumnUp.Location = new System.Drawing.Point(1, 29);
            this.btnColumnUp.Margin = new System.Windows.Forms.Padding(1);
            this.btnColumnUp.Name = ResourceTable.Get(-253919207 ^ -254649073);
            this.btnColumnUp.Size = new System.Drawing.Size(48, 28);
            this.btnColumnUp.TabIndex = 31;
            this.btnColumnUp.UseVisualStyleBackColor = true;
            this.btnColumnUp.Click += new System.EventHandler(this.btnColumnUp_Click);
            // 
            // lbColColumn
            // 
            this.lbColColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbColColumn.Location = new System.Drawing.Point(53, 3);
            this.lbColColumn.Name = ResourceTable.Get(1168003964 ^ 1168006442);
            this.lbColColumn.Size = new System.Drawing.Size(138, 25);
            this.lbColColumn.TabIndex = 34;
            this.lbColColumn.Text = ResourceTable.Get(-954350404 ^ -955115132);
            this.lbColColumn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbValueColumn
            // 
            this.lbValueColumn.AutoSize = true;
            this.lbValueColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbValueColumn.Location = new System.Drawing.Point(1, 4);
            this.lbValueColumn.Margin = new System.Windows.Forms.Padding(1);
            this.lbValueColumn.Name = ResourceTable.Get(-102519951 ^ -102519053);
            this.lbValueColumn.Size = new System.Drawing.Size(48, 23);
            this.lbValueColumn.TabIndex = 35;
            this.lbValueColumn.Text = ResourceTable.Get(~1494061677 ^ -1493323560);
            this.lbValueColumn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pvtRowCombo
            // 
            this.pvtRowCombo.AutoSize = true;
            this.pvtRowCombo.Controls.Add(this.tableLayoutPanel1);
            this.pvtRowCombo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pvtRowCombo.Location = new System.Drawing.Point(0, 60);
            this.pvtRowCombo.Name = ResourceTable.Get(unchecked(1283519245 - -1186934943) ^ -1823473932);
            this.pvtRowCombo.Size = new System.Drawing.Size(200, 111);
            this.pvtRowCombo.TabIndex = 34;
            this.pvtRowCombo.TabStop = false;
            this.pvtRowCombo.Text = ResourceTable.Get(948062718 ^ 948802948);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btnDown, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbxRow, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbxValueRow, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnRowUp, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbRow, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbValueRow, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font(ResourceTable.Get((-1933739638 >> 3) ^ -241718089), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = ResourceTable.Get(-925280436 ^ -925464004);
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(194, 91);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // btnDown
            // 
            this.btnDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDown.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnDown.Location = new System.Drawing.Point(1, 59);
            this.btnDown.Margin = new System.Windows.Forms.Padding(1);
            this.btnDown.Name = ResourceTable.Get(-1681968941 ^ -1682903717);
            this.btnDown.Size = new System.Drawing.Size(48, 28);
            this.btnDown.TabIndex = 32;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // cbxRow
            // 
            this.cbxRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxRow.DropDownHeight = 300;
            this.cbxRow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRow.DropDownWidth = 142;
            this.cbxRow.FormattingEnabled = true;
            this.cbxRow.IntegralHeight = false;
            this.cbxRow.Location = new System.Drawing.Point(51, 29);
            this.cbxRow.Margin = new System.Windows.Forms.Padding(1);
            this.cbxRow.Name = ResourceTable.Get((-1894780959 + 349886058) ^ -1545266219);
            this.cbxRow.Size = new System.Drawing.Size(142, 22);
            this.cbxRow.TabIndex = 30;
            // 
            // cbxValueRow
            // 
            this.cbxValueRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxValueRow.DropDownHeight = 300;
            this.cbxValueRow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxValueRow.FormattingEnabled = true;
            this.cbxValueRow.IntegralHeight = false;
            this.cbxValueRow.Location = new System.Drawing.Point(51, 59);
            this.cbxValueRow.Margin = new System.Windows.Forms.Padding(1);
            this.cbxValueRow.Name = ResourceTable.Get(1898077380 ^ 1898807670);
            this.cbxValueRow.Size = new System.Drawing.Size(142, 22);
            this.cbxValueRow.TabIndex = 29;
            // 
            // btnRowUp
            // 
            this.btnRowUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRowUp.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnRowUp.Location = new System.Drawing.Point(1, 29);
            this.btnRowUp.Margin = new System.Windows.Forms.Padding(1);
            this.btnRowUp.Name = ResourceTable.Get(-807976326 ^ -807886916);
            this.btnRowUp.Size = new System.Drawing.Size(48, 28);
            this.btnRowUp.TabIndex = 31;
            this.btnRowUp.UseVisualStyleBackColor = true;
            this.btnRowUp.Click += new System.EventHandler(this.btnRowUp_Click);
            // 
            // lbRow
            // 
            this.lbRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRow.Location = new System.Drawing.Point(53, 3);
            this.lbRow.Name = ResourceTable.Get(-1099524981 ^ -1099347625);
            this.lbRow.Size = new System.Drawing.Size(138, 25);
            this.lbRow.TabIndex = 34;
            this.lbRow.Text = ResourceTable.Get(812739800 ^ -1284414056 ^ -2096114568);
            this.lbRow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbValueRow
            // 
            this.lbValueRow.AutoSize = true;
            this.lbValueRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbValueRow.Location = new System.Drawing.Point(1, 4);
            this.lbValueRow.Margin = new System.Windows.Forms.Padding(1);
            this.lbValueRow.Name = ResourceTable.Get(922751694 ^ 923782944);
            this.lbValueRow.Size = new System.Drawing.Size(48, 23);
            this.lbValueRow.TabIndex = 35;
            this.lbValueRow.Text = ResourceTable.Get(-102519951 ^ -101943749);
            this.lbValueRow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGenerateReport
            // 
            this.btnGenerateReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnGenerateReport.Image = global::TalveBex.Properties.Resources.Report_48;
            this.btnGenerateReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenerateReport.Location = new System.Drawing.Point(0, 0);
            this.btnGenerateReport.Name = ResourceTable.Get(960989332 ^ 961042070);
            this.btnGenerateReport.Size = new System.Drawing.Size(200, 60);
            this.btnGenerateReport.TabIndex = 29;
            this.btnGenerateReport.Text = ResourceTable.Get((-1903696146 + -114195696) ^ -2018068506);
            this.btnGenerateReport.UseVisualStyleBackColor = true;
            this.btnGenerateReport.Click += new System.EventHandler(this.btnGenerateReport_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSelectAll,
            this.toolStripDeSelectAll,
            this.toolStripSelectDefault,
            this.toolStripButtonPrint});
            this.statusStrip.Location = new System.Drawing.Point(0, 334);
            this.statusStrip.Name = ResourceTable.Get(~-1070040343 ^ 1070065354);
            this.statusStrip.ShowItemToolTips = true;
            this.statusStrip.Size = new System.Drawing.Size(200, 22);
            this.statusStrip.TabIndex = 28;
            this.statusStrip.Text = ResourceTable.Get(346546972 ^ 346521792);
            // 
            // toolStripSelectAll
            // 
            this.toolStripSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSelectAll.Image = global::TalveBex.Properties.Resources.SelectAll_16;
            this.toolStripSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSelectAll.Name = ResourceTable.Get(-954350404 ^ -954357948);
            this.toolStripSelectAll.Size = new System.Drawing.Size(23, 20);
            this.toolStripSelectAll.ToolTipText = ResourceTable.Get(-2098359381 ^ -2098333817);
            this.toolStripSelectAll.Click += new System.EventHandler(this.toolStripSelectAll_Click);
            // 
            // toolStripDeSelectAll
            // 
            this.toolStripDeSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDeSelectAll.Image = global::TalveBex.Properties.Resources.DeselectAll_16;
            this.toolStripDeSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDeSelectAll.Name = ResourceTable.Get(-1320466367 ^ -1320473595);
            this.toolStripDeSelectAll.Size = new System.Drawing.Size(23, 20);
            this.toolStripDeSelectAll.ToolTipText = ResourceTable.Get((-226477188 << 6) ^ -1609647236);
            this.toolStripDeSelectAll.Click += new System.EventHandler(this.toolStripDeSelectAll_Click);
            // 
            // toolStripSelectDefault
            // 
            this.toolStripSelectDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSelectDefault.Image = global::TalveBex.Properties.Resources.SelectDefault_16;
            this.toolStripSelectDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSelectDefault.Name = ResourceTable.Get((1933921780 << 4) ^ 878379376);
            this.toolStripSelectDefault.Size = new System.Drawing.Size(23, 20);
            this.toolStripSelectDefault.ToolTipText = ResourceTable.Get(-181260811 ^ -181214505);
            this.toolStripSelectDefault.Click += new System.EventHandler(this.toolStripSelectDefault_Click);
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPrint.Image = global::TalveBex.Properties.Resources.Save_16;
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = ResourceTable.Get(667024832 ^ 854086197 ^ 354840985);
            this.toolStripButtonPrint.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonPrint.ToolTipText = ResourceTable.Get(~-967980411 ^ 968748012);
            this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
            // 
            // webBrowserCtl
            // 
            this.webBrowserCtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserCtl.Location = new System.Drawing.Point(0, 0);
            this.webBrowserCtl.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserCtl.Name = ResourceTable.Get(~1494061677 ^ -1494070456);
            this.webBrowserCtl.Size = new System.Drawing.Size(1166, 356);
            this.webBrowserCtl.TabIndex = 9;
            // 
            // easyToolStripMain
            // 
            this.easyToolStripMain.Font = new System.Drawing.Font(ResourceTable.Get((-1702711823 - -1384621116) ^ -318090837), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyToolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonRefresh,
            this.toolStripLabelType,
            this.toolStripComboReportType,
            this.toolStripLabelGroup,
            this.tscGroup,
            this.toolStripLabelBrand,
            this.tscBrand,
            this.toolStripLabelDate1,
            this.toolStripEasyDateTime1,
            this.toolStripLabel10,
            this.toolStripEasyDateTime2,
            this.toolStripLabel3Department,
            this.toolStripComboBoxDepartment});
            this.easyToolStripMain.Location = new System.Drawing.Point(0, 50);
            this.easyToolStripMain.Name = ResourceTable.Get(~1076683889 ^ -1075889998);
            this.easyToolStripMain.Size = new System.Drawing.Size(1370, 25);
            this.easyToolStripMain.TabIndex = 11;
            this.easyToolStripMain.Text = ResourceTable.Get((-846120889 >> 5) ^ -27219202);
            // 
            // toolStripButtonRefresh
            // 
            this.toolStripButtonRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRefresh.Image = global::TalveBex.Properties.Resources.Right_1_16;
            this.toolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRefresh.Name = ResourceTable.Get(-758537276 ^ -758891332);
            this.toolStripButtonRefresh.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRefresh.Click += new System.EventHandler(this.toolStripButtonRefresh_Click);
            // 
            // toolStripLabelType
            // 
            this.toolStripLabelType.Name = ResourceTable.Get((1185986605 + -1007712080) ^ 179324251);
            this.toolStripLabelType.Size = new System.Drawing.Size(63, 22);
            this.toolStripLabelType.Text = ResourceTable.Get(2077970548 ^ -1550610043 ^ -666427629);
            // 
            // toolStripComboReportType
            // 
            this.toolStripComboReportType.AccessibleName = ResourceTable.Get(-527679507 ^ -526534881);
            this.toolStripComboReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboReportType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.toolStripComboReportType.Font = new System.Drawing.Font(ResourceTable.Get(~-200805825 ^ 200805958), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripComboReportType.Items.AddRange(new object[] {
            ResourceTable.Get(541223761 ^ 541956773),
            ResourceTable.Get(-1967434004 ^ -1968645770)});
            this.toolStripComboReportType.Name = ResourceTable.Get(187141105 ^ 619649569 ^ 802889326);
            this.toolStripComboReportType.Size = new System.Drawing.Size(110, 25);
            this.toolStripComboReportType.SelectedIndexChanged += new System.EventHandler(this.toolStripComboReportType_SelectedIndexChanged);
            // 
            // toolStripLabelGroup
            // 
            this.toolStripLabelGroup.Name = ResourceTable.Get((408332891 >> 2) ^ 102336828);
            this.toolStripLabelGroup.Size = new System.Drawing.Size(33, 22);
            this.toolStripLabelGroup.Text = ResourceTable.Get(-527679507 ^ -528449661);
            // 
            // tscGroup
            // 
            this.tscGroup.AccessibleName = ResourceTable.Get(-877601422 ^ -877398994);
            this.tscGroup.DropDownHeight = 300;
            this.tscGroup.DropDownWidth = 150;
            this.tscGroup.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tscGroup.Font = new System.Drawing.Font(ResourceTable.Get(1927249465 ^ 1927249343), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tscGroup.HighlightMatches = false;
            this.tscGroup.IntegralHeight = false;
            this.tscGroup.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tscGroup.Name = ResourceTable.Get((1330167568 >> 3) ^ 166014462);
            this.tscGroup.Size = new System.Drawing.Size(110, 25);
            this.tscGroup.SelectedIndexChanged += new System.EventHandler(this.tscGroup_SelectedIndexChanged);
            // 
            // toolStripLabelBrand
            // 
            this.toolStripLabelBrand.Name = ResourceTable.Get(270083595 ^ 269034403);
            this.toolStripLabelBrand.Size = new System.Drawing.Size(45, 22);
            this.toolStripLabelBrand.Text = ResourceTable.Get(-345825113 ^ -345089221);
            // 
            // tscBrand
            // 
            this.tscBrand.AccessibleName = ResourceTable.Get(-1596581626 ^ -1596644722);
            this.tscBrand.DropDownHeight = 300;
            this.tscBrand.DropDownWidth = 150;
            this.tscBrand.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tscBrand.Font = new System.Drawing.Font(ResourceTable.Get(667024832 ^ 854086197 ^ 355052659), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tscBrand.HighlightMatches = false;
            this.tscBrand.IntegralHeight = false;
            this.tscBrand.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tscBrand.Name = ResourceTable.Get(667024832 ^ 854086197 ^ 354832331);
            this.tscBrand.Size = new System.Drawing.Size(110, 25);
            // 
            // toolStripLabelDate1
            // 
            this.toolStripLabelDate1.Name = ResourceTable.Get(-345825113 ^ -345045389);
            this.toolStripLabelDate1.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabelDate1.Text = ResourceTable.Get((176979950 >> 5) ^ 5790639);
            // 
            // toolStripEasyDateTime1
            // 
            this.toolStripEasyDateTime1.AccessibleName = ResourceTable.Get(~1494061677 ^ -1493284278);
            this.toolStripEasyDateTime1.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripEasyDateTime1.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripEasyDateTime1.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toolStripEasyDateTime1.Font = new System.Drawing.Font(ResourceTable.Get((1988955134 + -1281636557) ^ 707317943), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripEasyDateTime1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.toolStripEasyDateTime1.Name = ResourceTable.Get((-1895174612 >> 5) ^ -59485613);
            this.toolStripEasyDateTime1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripEasyDateTime1.Size = new System.Drawing.Size(100, 22);
            this.toolStripEasyDateTime1.UsePersianFormat = true;
            // 
            // toolStripLabel10
            // 
            this.toolStripLabel10.Name = ResourceTable.Get((408332891 >> 2) ^ 102348694);
            this.toolStripLabel10.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel10.Text = ResourceTable.Get((1345605820 >> 5) ^ 42834659);
            // 
            // toolStripEasyDateTime2
            // 
            this.toolStripEasyDateTime2.AccessibleName = ResourceTable.Get(1057651064 ^ 1057382036);
            this.toolStripEasyDateTime2.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripEasyDateTime2.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripEasyDateTime2.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toolStripEasyDateTime2.Font = new System.Drawing.Font(ResourceTable.Get((-846120889 >> 5) ^ -26441148), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripEasyDateTime2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.toolStripEasyDateTime2.Name = ResourceTable.Get((-1800961704 >> 3) ^ -224864413);
            this.toolStripEasyDateTime2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripEasyDateTime2.Size = new System.Drawing.Size(100, 22);
            this.toolStripEasyDateTime2.UsePersianFormat = true;
            // 
            // toolStripLabel3Department
            // 
            this.toolStripLabel3Department.Name = ResourceTable.Get(1057651064 ^ 1057382006);
            this.toolStripLabel3Department.Size = new System.Drawing.Size(61, 22);
            this.toolStripLabel3Department.Text = ResourceTable.Get(-1435525781 ^ -1436304841);
            // 
            // toolStripComboBoxDepartment
            // 
            this.toolStripComboBoxDepartment.AccessibleName = ResourceTable.Get((-1903696146 + -114195696) ^ -2018160288);
            this.toolStripComboBoxDepartment.AutoSize = false;
            this.toolStripComboBoxDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxDepartment.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.toolStripComboBoxDepartment.Font = new System.Drawing.Font(ResourceTable.Get((1933921780 << 4) ^ 877976774), 9F);
            this.toolStripComboBoxDepartment.Items.AddRange(new object[] {
            ResourceTable.Get((-209348555 + -1914442192) ^ -2124046061),
            ResourceTable.Get(~-1070040343 ^ 1070310032),
            ResourceTable.Get(unchecked(-1704178505 - 1243417761) ^ 1346594700),
            ResourceTable.Get(1079162343 ^ 1079939671),
            ResourceTable.Get(144235526 ^ 143981506),
            ResourceTable.Get(270083595 ^ 269812179),
            ResourceTable.Get(1475742669 ^ 1476013089),
            ResourceTable.Get(-1722123590 ^ -1722395974)});
            this.toolStripComboBoxDepartment.Name = ResourceTable.Get(-948475466 ^ -948223570);
            this.toolStripComboBoxDepartment.Size = new System.Drawing.Size(80, 22);
            this.toolStripComboBoxDepartment.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxDepartment_SelectedIndexChanged);
            // 
            // easyToolStripPivot
            // 
            this.easyToolStripPivot.Font = new System.Drawing.Font(ResourceTable.Get(-102519951 ^ -102520585), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyToolStripPivot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel5,
            this.tscPreRow,
            this.toolStripLabel6,
            this.tscPreColumn,
            this.toolStripLabel7,
            this.tscPreValue,
            this.toolStripComboBoxPreFunc,
            this.tscPreFilterColumn,
            this.tscPreFilter,
            this.toolStripFilter,
            this.chkRemoveDuplicateRow});
            this.easyToolStripPivot.Location = new System.Drawing.Point(0, 25);
            this.easyToolStripPivot.Name = ResourceTable.Get(1290231178 ^ 1290268538);
            this.easyToolStripPivot.Size = new System.Drawing.Size(1370, 25);
            this.easyToolStripPivot.TabIndex = 9;
            this.easyToolStripPivot.Text = ResourceTable.Get(-2065779766 ^ -2065825478);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = ResourceTable.Get(~-1046345579 ^ 1045556206);
            this.toolStripLabel5.Size = new System.Drawing.Size(78, 22);
            this.toolStripLabel5.Text = ResourceTable.Get(-527679507 ^ -527966763);
            // 
            // tscPreRow
            // 
            this.tscPreRow.AccessibleName = ResourceTable.Get(1475742669 ^ 1476389495);
            this.tscPreRow.DropDownHeight = 300;
            this.tscPreRow.DropDownWidth = 150;
            this.tscPreRow.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tscPreRow.Font = new System.Drawing.Font(ResourceTable.Get(948062718 ^ 948062840), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tscPreRow.HighlightMatches = false;
            this.tscPreRow.IntegralHeight = false;
            this.tscPreRow.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tscPreRow.Name = ResourceTable.Get(-102519951 ^ -102217367);
            this.tscPreRow.Size = new System.Drawing.Size(121, 25);
            this.tscPreRow.SelectedIndexChanged += new System.EventHandler(this.tscPreRow_SelectedIndexChanged);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = ResourceTable.Get(~634727282 ^ -634983183);
            this.toolStripLabel6.Size = new System.Drawing.Size(45, 22);
            this.toolStripLabel6.Text = ResourceTable.Get((-1561875805 + 929472971) ^ -633144722);
            // 
            // tscPreColumn
            // 
            this.tscPreColumn.AccessibleName = ResourceTable.Get((1988955134 + -1281636557) ^ 707442069);
            this.tscPreColumn.DropDownHeight = 300;
            this.tscPreColumn.DropDownWidth = 200;
            this.tscPreColumn.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tscPreColumn.Font = new System.Drawing.Font(ResourceTable.Get(541223761 ^ 541223127), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tscPreColumn.HighlightMatches = false;
            this.tscPreColumn.IntegralHeight = false;
            this.tscPreColumn.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tscPreColumn.Name = ResourceTable.Get(1804126683 ^ 1803845591);
            this.tscPreColumn.Size = new System.Drawing.Size(200, 25);
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = ResourceTable.Get(-948475466 ^ -948390340);
            this.toolStripLabel7.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel7.Text = ResourceTable.Get(1307431465 ^ 1306569113);
            // 
            // tscPreValue
            // 
            this.tscPreValue.AccessibleName = ResourceTable.Get((176979950 >> 5) ^ 6140217);
            this.tscPreValue.DropDownWidth = 150;
            this.tscPreValue.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tscPreValue.Font = new System.Drawing.Font(ResourceTable.Get(unchecked(-1239677399 + -1004297193) ^ 2050992582), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tscPreValue.HighlightMatches = false;
            this.tscPreValue.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tscPreValue.Name = ResourceTable.Get((1275744235 - 1203576093) ^ 71429016);
            this.tscPreValue.Size = new System.Drawing.Size(110, 25);
            // 
            // toolStripComboBoxPreFunc
            // 
            this.toolStripComboBoxPreFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxPreFunc.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.toolStripComboBoxPreFunc.Font = new System.Drawing.Font(ResourceTable.Get(1198137904 ^ 1198137782), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripComboBoxPreFunc.Items.AddRange(new object[] {
            ResourceTable.Get((1330167568 >> 3) ^ 166055480),
            ResourceTable.Get(994147409 ^ 994867835),
            ResourceTable.Get(144235526 ^ 144129140)});
            this.toolStripComboBoxPreFunc.Name = ResourceTable.Get(-948475466 ^ -948401876);
            this.toolStripComboBoxPreFunc.Size = new System.Drawing.Size(100, 25);
            this.toolStripComboBoxPreFunc.SelectedIndexChanged += new System.EventHandler(this.tscPreFunc_SelectedIndexChanged);
            // 
            // tscPreFilterColumn
            // 
            this.tscPreFilterColumn.AccessibleName = ResourceTable.Get(-253919207 ^ -254513235);
            this.tscPreFilterColumn.DropDownHeight = 300;
            this.tscPreFilterColumn.DropDownWidth = 300;
            this.tscPreFilterColumn.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tscPreFilterColumn.Font = new System.Drawing.Font(ResourceTable.Get(-1367278326 ^ -1367277940), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tscPreFilterColumn.HighlightMatches = false;
            this.tscPreFilterColumn.IntegralHeight = false;
            this.tscPreFilterColumn.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tscPreFilterColumn.Name = ResourceTable.Get(unchecked(-1239677399 + -1004297193) ^ 2051001328);
            this.tscPreFilterColumn.Size = new System.Drawing.Size(200, 25);
            // 
            // tscPreFilter
            // 
            this.tscPreFilter.DropDownHeight = 300;
            this.tscPreFilter.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tscPreFilter.Font = new System.Drawing.Font(ResourceTable.Get(-415259143 ^ -415259009), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tscPreFilter.HighlightMatches = false;
            this.tscPreFilter.IntegralHeight = false;
            this.tscPreFilter.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tscPreFilter.Name = ResourceTable.Get((408332891 >> 2) ^ 102324204);
            this.tscPreFilter.Size = new System.Drawing.Size(200, 25);
            this.tscPreFilter.Visible = false;
            // 
            // cmbRecipients
            // 
            this.cmbRecipients.Name = "cmbRecipients";
            this.cmbRecipients.Size = new System.Drawing.Size(150, 25);
            // 
            // cmbStores
            // 
            this.cmbStores.Name = "cmbStores";
            this.cmbStores.Size = new System.Drawing.Size(150, 25);
            // 
            // toolStripFilter
            // 
            this.toolStripFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripFilter.Font = new System.Drawing.Font(ResourceTable.Get((-1702711823 - -1384621116) ^ -318090837), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripFilter.Name = ResourceTable.Get(-2065779766 ^ -2066567316);
            this.toolStripFilter.Size = new System.Drawing.Size(200, 25);
            this.toolStripFilter.Visible = false;
            // 
            // chkRemoveDuplicateRow
            // 
            this.chkRemoveDuplicateRow.BackColor = System.Drawing.Color.Transparent;
            this.chkRemoveDuplicateRow.Checked = false;
            this.chkRemoveDuplicateRow.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkRemoveDuplicateRow.Font = new System.Drawing.Font(ResourceTable.Get(2141036344 ^ 2141035710), 9F);
            this.chkRemoveDuplicateRow.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.chkRemoveDuplicateRow.Name = ResourceTable.Get(~104558742 ^ -103621549);
            this.chkRemoveDuplicateRow.Size = new System.Drawing.Size(90, 22);
            this.chkRemoveDuplicateRow.Text = ResourceTable.Get(-1217072273 ^ -1218273247);
            // 
            // easyToolStripReport
            // 
            this.easyToolStripReport.Font = new System.Drawing.Font(ResourceTable.Get((-551650198 << 6) ^ -945874682), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyToolStripReport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ftpToolStripButton,
            this.PrintPreview,
            this.PrintDialog,
            this.toolStripSeparator1,
            this.toolStripComboBoxRotate,
            this.toolStripButtonMinus,
            this.toolStripButtonReduce,
            this.toolStripButtonPlus,
            this.toolStripButtonAdd});
            this.easyToolStripReport.Location = new System.Drawing.Point(0, 0);
            this.easyToolStripReport.Name = ResourceTable.Get((408332891 >> 2) ^ 102046388);
            this.easyToolStripReport.Size = new System.Drawing.Size(1370, 25);
            this.easyToolStripReport.TabIndex = 7;
            this.easyToolStripReport.Text = ResourceTable.Get((1933921780 << 4) ^ 877948770);
            // 
            // ftpToolStripButton
            // 
            this.ftpToolStripButton.Image = global::TalveBex.Properties.Resources.Print_16;
            this.ftpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ftpToolStripButton.Name = ResourceTable.Get(~-967980411 ^ 968811054);
            this.ftpToolStripButton.Size = new System.Drawing.Size(49, 22);
            this.ftpToolStripButton.Text = ResourceTable.Get(-345825113 ^ -345009021);
            this.ftpToolStripButton.ToolTipText = ResourceTable.Get(-948475466 ^ -948183656);
            this.ftpToolStripButton.Click += new System.EventHandler(this.btnFtpPrinter_Click);
            // 
            // PrintPreview
            // 
            this.PrintPreview.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.PrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintPreview.Name = ResourceTable.Get(-1915102089 ^ -1915575629);
            this.PrintPreview.Size = new System.Drawing.Size(87, 22);
            this.PrintPreview.Text = ResourceTable.Get(1994744645 ^ 1995027653);
            this.PrintPreview.ToolTipText = ResourceTable.Get(2057710072 ^ 2058026606);
            this.PrintPreview.Click += new System.EventHandler(this.PrintPreview_Click);
            // 
            // PrintDialog
            // 
            this.PrintDialog.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.PrintDialog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintDialog.Name = ResourceTable.Get(-1635851588 ^ -1636459492);
            this.PrintDialog.Size = new System.Drawing.Size(101, 22);
            this.PrintDialog.Text = ResourceTable.Get(270083595 ^ 269873589);
            this.PrintDialog.Click += new System.EventHandler(this.PrintDialog_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = ResourceTable.Get((-1561875805 + 929472971) ^ -633180894);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripComboBoxRotate
            // 
            this.toolStripComboBoxRotate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxRotate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.toolStripComboBoxRotate.Font = new System.Drawing.Font(ResourceTable.Get(unchecked(-1239677399 + -1004297193) ^ 2050992582), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripComboBoxRotate.Items.AddRange(new object[] {
            ResourceTable.Get(994147409 ^ 994138133),
            ResourceTable.Get(-758537276 ^ -758545208)});
            this.toolStripComboBoxRotate.Name = ResourceTable.Get((1330167568 >> 3) ^ 166051896);
            this.toolStripComboBoxRotate.Size = new System.Drawing.Size(75, 25);
            // 
            // toolStripButtonMinus
            // 
            this.toolStripButtonMinus.Image = global::TalveBex.Properties.Resources.Report_16;
            this.toolStripButtonMinus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMinus.Name = ResourceTable.Get((-551650198 << 6) ^ -946576132);
            this.toolStripButtonMinus.Size = new System.Drawing.Size(60, 22);
            this.toolStripButtonMinus.Text = ResourceTable.Get(312821437 ^ 313097919);
            this.toolStripButtonMinus.ToolTipText = ResourceTable.Get(-415259143 ^ -416253355);
            this.toolStripButtonMinus.Click += new System.EventHandler(this.btnGenerateReport_Click);
            // 
            // toolStripButtonReduce
            // 
            this.toolStripButtonReduce.Image = global::TalveBex.Properties.Resources.Excel_16;
            this.toolStripButtonReduce.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReduce.Name = ResourceTable.Get(-925280436 ^ -925750876);
            this.toolStripButtonReduce.Size = new System.Drawing.Size(102, 22);
            this.toolStripButtonReduce.Text = ResourceTable.Get(346546972 ^ 346569936);
            this.toolStripButtonReduce.ToolTipText = ResourceTable.Get(-1099524981 ^ -1099347103);
            this.toolStripButtonReduce.Click += new System.EventHandler(this.ExportToExcel_Click);
            // 
            // toolStripButtonPlus
            // 
            this.toolStripButtonPlus.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.toolStripButtonPlus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPlus.Name = ResourceTable.Get((-1894780959 + 349886058) ^ -1545517207);
            this.toolStripButtonPlus.Size = new System.Drawing.Size(92, 22);
            this.toolStripButtonPlus.Text = ResourceTable.Get((-1933739638 >> 3) ^ -241469645);
            this.toolStripButtonPlus.ToolTipText = ResourceTable.Get(-777899477 ^ -777065931);
            this.toolStripButtonPlus.Click += new System.EventHandler(this.toolStripButtonPlus_Click);
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAdd.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.toolStripButtonAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdd.Name = ResourceTable.Get(-1320466367 ^ -1321140295);
            this.toolStripButtonAdd.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // WarehouseReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 431);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.easyToolStripMain);
            this.Controls.Add(this.easyToolStripPivot);
            this.Controls.Add(this.easyToolStripReport);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceTable.Get(1861977500 ^ 1861953282))));
            this.KeyPreview = true;
            this.Name = ResourceTable.Get(unchecked(-1408756045 + -752578939) ^ 2134570580);
            this.Text = ResourceTable.Get(-415259143 ^ -415460191);
            this.Load += new System.EventHandler(this.WarehouseReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WarehouseReportForm_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pvtColCombo.ResumeLayout(false);
            this.pvtColCombo.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.pvtRowCombo.ResumeLayout(false);
            this.pvtRowCombo.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.easyToolStripMain.ResumeLayout(false);
            this.easyToolStripMain.PerformLayout();
            this.easyToolStripPivot.ResumeLayout(false);
            this.easyToolStripPivot.PerformLayout();
            this.easyToolStripReport.ResumeLayout(false);
            this.easyToolStripReport.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckedListBox chkColumnFields;
        private System.Windows.Forms.CheckedListBox chkRowFields;
        private System.Windows.Forms.GroupBox pvtColCombo;
        private System.Windows.Forms.Button btnColumnDown;
        private System.Windows.Forms.ComboBox cbxColumn;
        private System.Windows.Forms.ComboBox cbxValueColumn;
        private System.Windows.Forms.Button btnColumnUp;
        private System.Windows.Forms.Label lbColColumn;
        private System.Windows.Forms.Label lbValueColumn;
        private System.Windows.Forms.GroupBox pvtRowCombo;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.ComboBox cbxRow;
        private System.Windows.Forms.ComboBox cbxValueRow;
        private System.Windows.Forms.Button btnRowUp;
        private System.Windows.Forms.Label lbRow;
        private System.Windows.Forms.Label lbValueRow;
        private System.Windows.Forms.Button btnGenerateReport;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripButton toolStripSelectAll;
        private System.Windows.Forms.ToolStripButton toolStripDeSelectAll;
        private System.Windows.Forms.ToolStripButton toolStripSelectDefault;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
        private System.Windows.Forms.WebBrowser webBrowserCtl;
        private System.Windows.Forms.ToolStrip easyToolStripMain;
        private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
        private System.Windows.Forms.ToolStripLabel toolStripLabelType;
        private System.Windows.Forms.ToolStripComboBox toolStripComboReportType;
        private System.Windows.Forms.ToolStripLabel toolStripLabelGroup;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox tscGroup;
        private System.Windows.Forms.ToolStripLabel toolStripLabelBrand;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox tscBrand;
        private System.Windows.Forms.ToolStripLabel toolStripLabelDate1;
        private ValdaLor.ToolStripEasyDateTime toolStripEasyDateTime1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel10;
        private ValdaLor.ToolStripEasyDateTime toolStripEasyDateTime2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3Department;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxDepartment;
        private System.Windows.Forms.ToolStrip easyToolStripPivot;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox tscPreRow;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox tscPreColumn;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox tscPreValue;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxPreFunc;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox tscPreFilterColumn;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox tscPreFilter;
        private System.Windows.Forms.ToolStripTextBox toolStripFilter;
        private ValdaLor.Controls.ToolStripCheckBox chkRemoveDuplicateRow;
        private System.Windows.Forms.ToolStrip easyToolStripReport;
        private System.Windows.Forms.ToolStripButton ftpToolStripButton;
        private System.Windows.Forms.ToolStripButton PrintPreview;
        private System.Windows.Forms.ToolStripButton PrintDialog;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxRotate;
        private System.Windows.Forms.ToolStripButton toolStripButtonMinus;
        private System.Windows.Forms.ToolStripButton toolStripButtonReduce;
        private System.Windows.Forms.ToolStripButton toolStripButtonPlus;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        private System.Windows.Forms.ToolTip ToolTip;
    }
}
