using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ygl0dgvIcbWMIV4FBHa7;
namespace TalveBex.Report
{
    /// <summary>
    /// Form پشتیبانی از گزارشگیری پیشرفته
    /// </summary>
    public partial class FullEXReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Builds the layout; columns list fills the panel area left between the docked group
        /// boxes, status strip and button.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FullEXReportForm));
            saveFileDialog = new SaveFileDialog();
            splitContainer = new SplitContainer();
            altColumnsCheckedListBox = new CheckedListBox();
            columnsCheckedListBox = new CheckedListBox();
            groupBox2 = new GroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            upButton2B = new Button();
            comboBox2A = new ComboBox();
            comboBox2B = new ComboBox();
            upButton2A = new Button();
            label2A = new Label();
            label2B = new Label();
            groupBox1 = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            upButton1B = new Button();
            comboBox1A = new ComboBox();
            comboBox1B = new ComboBox();
            upButton1A = new Button();
            label1A = new Label();
            label1B = new Label();
            columnsStatusStrip = new StatusStrip();
            selectAllButton = new ToolStripButton();
            deselectAllButton = new ToolStripButton();
            selectDefaultButton = new ToolStripButton();
            saveColumnsButton = new ToolStripButton();
            showReportButton = new Button();
            webBrowser = new WebBrowser();
            filterToolStrip2 = new ToolStrip();
            togglePanelButton = new ToolStripButton();
            typeLabel = new ToolStripLabel();
            typeComboBox = new ToolStripComboBox();
            groupLabel = new ToolStripLabel();
            groupComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            subGroupLabel = new ToolStripLabel();
            subGroupComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            fromDateLabel = new ToolStripLabel();
            fromDate = new ValdaLor.ToolStripEasyDateTime();
            toDateLabel = new ToolStripLabel();
            toDate = new ValdaLor.ToolStripEasyDateTime();
            periodLabel = new ToolStripLabel();
            periodComboBox = new ToolStripComboBox();
            filterToolStrip1 = new ToolStrip();
            categoryLabel = new ToolStripLabel();
            categoryComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            itemLabel = new ToolStripLabel();
            itemComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            unitLabel = new ToolStripLabel();
            unitComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            searchFieldComboBox = new ToolStripComboBox();
            searchValueComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            searchListComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            searchTextBox = new ToolStripTextBox();
            optionCheckBox = new ValdaLor.Controls.ToolStripCheckBox();
            mainToolStrip = new ToolStrip();
            printButton = new ToolStripButton();
            printPreviewButton = new ToolStripButton();
            pageSetupButton = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            printModeComboBox = new ToolStripComboBox();
            reportButton = new ToolStripButton();
            excelButton = new ToolStripButton();
            pdfButton = new ToolStripButton();
            collapseButton = new ToolStripButton();
            cmbReportLayout = new ToolStripComboBox();
            cmbReportLanguage = new ToolStripComboBox();
            cmbPersonSeparation = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            cmbFloor = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            cmbCustomType = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            cmbService = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            lblCustomer = new ToolStripLabel();
            cmbCustomer = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            toolTip = new ToolTip(components);
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            groupBox1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            columnsStatusStrip.SuspendLayout();
            filterToolStrip2.SuspendLayout();
            filterToolStrip1.SuspendLayout();
            mainToolStrip.SuspendLayout();
            SuspendLayout();
            // 
            // saveFileDialog
            // 
            saveFileDialog.FileName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42891299);
            saveFileDialog.Filter = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200840262);
            // 
            // splitContainer
            // 
            splitContainer.Dock = DockStyle.Fill;
            splitContainer.FixedPanel = FixedPanel.Panel1;
            splitContainer.Location = new Point(0, 75);
            splitContainer.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596572404);
            splitContainer.Panel1.Controls.Add(altColumnsCheckedListBox);
            splitContainer.Panel1.Controls.Add(columnsCheckedListBox);
            splitContainer.Panel1.Controls.Add(groupBox2);
            splitContainer.Panel1.Controls.Add(groupBox1);
            splitContainer.Panel1.Controls.Add(columnsStatusStrip);
            splitContainer.Panel1.Controls.Add(showReportButton);
            splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
            splitContainer.Panel2.Controls.Add(webBrowser);
            splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
            splitContainer.Size = new Size(1370, 346);
            splitContainer.SplitterDistance = 200;
            splitContainer.TabIndex = 11;
            // 
            // altColumnsCheckedListBox
            // 
            altColumnsCheckedListBox.Dock = DockStyle.Fill;
            altColumnsCheckedListBox.FormattingEnabled = true;
            altColumnsCheckedListBox.Items.AddRange(new object[] {
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5528469),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436070190),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -220138540),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1216881715),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -322449220),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -946417232),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12668703),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459726641),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634786043),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198135930),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061592200),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5724581),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491446089),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 967970284),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491414318),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1376051586),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1825564466)});
            altColumnsCheckedListBox.Location = new Point(0, 282);
            altColumnsCheckedListBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62709667);
            altColumnsCheckedListBox.Size = new Size(200, 42);
            altColumnsCheckedListBox.TabIndex = 44;
            // 
            // columnsCheckedListBox
            // 
            columnsCheckedListBox.Dock = DockStyle.Fill;
            columnsCheckedListBox.FormattingEnabled = true;
            columnsCheckedListBox.Items.AddRange(unchecked(new object[] {
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915100131),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102168426),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1894780959 + 349886058 ^ -1544941267),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719739520),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1279388893 + 1142834247 ^ -1871842762),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1304173539),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057572152),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383887552),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 313968715),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1283519245 - -1186934943 ^ -1824512158),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1894780959 + 349886058 ^ -1544949791),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877402828),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 201011690),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42494389),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1161954368 + -1381905580 ^ -219940894),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-2057710072) ^ 2057633956),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801876568),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884562587),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102723267),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1239677399 + -1004297193 ^ 2050789402),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2108210135 - 993256913 ^ 1115155566),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1898077380) ^ 1898012754),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719755374),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632658171),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877261176),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(1099524981) ^ -1100670201)}));
            columnsCheckedListBox.Location = new Point(0, 282);
            columnsCheckedListBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181214309);
            columnsCheckedListBox.Size = new Size(200, 42);
            columnsCheckedListBox.TabIndex = 10;
            // 
            // groupBox2
            // 
            groupBox2.AutoSize = true;
            groupBox2.Controls.Add(tableLayoutPanel2);
            groupBox2.Dock = DockStyle.Top;
            groupBox2.Location = new Point(0, 171);
            groupBox2.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1885061255);
            groupBox2.Size = new Size(200, 111);
            groupBox2.TabIndex = 43;
            groupBox2.TabStop = false;
            groupBox2.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1636745530);
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tableLayoutPanel2.Controls.Add(upButton2B, 1, 2);
            tableLayoutPanel2.Controls.Add(comboBox2A, 0, 1);
            tableLayoutPanel2.Controls.Add(comboBox2B, 0, 2);
            tableLayoutPanel2.Controls.Add(upButton2A, 1, 1);
            tableLayoutPanel2.Controls.Add(label2A, 0, 0);
            tableLayoutPanel2.Controls.Add(label2B, 1, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548765170), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            tableLayoutPanel2.Location = new Point(3, 17);
            tableLayoutPanel2.Margin = new Padding(1);
            tableLayoutPanel2.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104115207);
            tableLayoutPanel2.Padding = new Padding(0, 3, 0, 3);
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            tableLayoutPanel2.Size = new Size(194, 91);
            tableLayoutPanel2.TabIndex = 23;
            // 
            // upButton2B
            // 
            upButton2B.Dock = DockStyle.Fill;
            upButton2B.Image = TalveBex.Properties.Resources.up_1_16;
            upButton2B.Location = new Point(1, 59);
            upButton2B.Margin = new Padding(1);
            upButton2B.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1435964190);
            upButton2B.Size = new Size(48, 28);
            upButton2B.TabIndex = 32;
            upButton2B.UseVisualStyleBackColor = true;
            upButton2B.Click += new EventHandler(upButton2B_Click);
            // 
            // comboBox2A
            // 
            comboBox2A.Dock = DockStyle.Fill;
            comboBox2A.DropDownHeight = 300;
            comboBox2A.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox2A.DropDownWidth = 142;
            comboBox2A.FormattingEnabled = true;
            comboBox2A.IntegralHeight = false;
            comboBox2A.Location = new Point(51, 29);
            comboBox2A.Margin = new Padding(1);
            comboBox2A.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -876674652);
            comboBox2A.Size = new Size(142, 22);
            comboBox2A.TabIndex = 30;
            // 
            // comboBox2B
            // 
            comboBox2B.Dock = DockStyle.Fill;
            comboBox2B.DropDownHeight = 300;
            comboBox2B.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox2B.FormattingEnabled = true;
            comboBox2B.IntegralHeight = false;
            comboBox2B.Location = new Point(51, 59);
            comboBox2B.Margin = new Padding(1);
            comboBox2B.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1376644750);
            comboBox2B.Size = new Size(142, 22);
            comboBox2B.TabIndex = 29;
            // 
            // upButton2A
            // 
            upButton2A.Dock = DockStyle.Fill;
            upButton2A.Image = TalveBex.Properties.Resources.up_1_16;
            upButton2A.Location = new Point(1, 29);
            upButton2A.Margin = new Padding(1);
            upButton2A.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 248047020);
            upButton2A.Size = new Size(48, 28);
            upButton2A.TabIndex = 31;
            upButton2A.UseVisualStyleBackColor = true;
            upButton2A.Click += new EventHandler(upButton2A_Click);
            // 
            // label2A
            // 
            label2A.Dock = DockStyle.Fill;
            label2A.Location = new Point(53, 3);
            label2A.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925279974);
            label2A.Size = new Size(138, 25);
            label2A.TabIndex = 34;
            label2A.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722439806);
            label2A.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2B
            // 
            label2B.AutoSize = true;
            label2B.Dock = DockStyle.Fill;
            label2B.Location = new Point(1, 4);
            label2B.Margin = new Padding(1);
            label2B.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877602576);
            label2B.Size = new Size(48, 23);
            label2B.TabIndex = 35;
            label2B.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318402713);
            label2B.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            groupBox1.AutoSize = true;
            groupBox1.Controls.Add(tableLayoutPanel1);
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Location = new Point(0, 60);
            groupBox1.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1995095581);
            groupBox1.Size = new Size(200, 111);
            groupBox1.TabIndex = 42;
            groupBox1.TabStop = false;
            groupBox1.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1823473706);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tableLayoutPanel1.Controls.Add(upButton1B, 1, 2);
            tableLayoutPanel1.Controls.Add(comboBox1A, 0, 1);
            tableLayoutPanel1.Controls.Add(comboBox1B, 0, 2);
            tableLayoutPanel1.Controls.Add(upButton1A, 1, 1);
            tableLayoutPanel1.Controls.Add(label1A, 0, 0);
            tableLayoutPanel1.Controls.Add(label1B, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017891720), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            tableLayoutPanel1.Location = new Point(3, 17);
            tableLayoutPanel1.Margin = new Padding(1);
            tableLayoutPanel1.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1822676592);
            tableLayoutPanel1.Padding = new Padding(0, 3, 0, 3);
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            tableLayoutPanel1.Size = new Size(194, 91);
            tableLayoutPanel1.TabIndex = 23;
            // 
            // upButton1B
            // 
            upButton1B.Dock = DockStyle.Fill;
            upButton1B.Image = TalveBex.Properties.Resources.up_1_16;
            upButton1B.Location = new Point(1, 59);
            upButton1B.Margin = new Padding(1);
            upButton1B.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -528227739);
            upButton1B.Size = new Size(48, 28);
            upButton1B.TabIndex = 32;
            upButton1B.UseVisualStyleBackColor = true;
            upButton1B.Click += new EventHandler(upButton1B_Click);
            // 
            // comboBox1A
            // 
            comboBox1A.Dock = DockStyle.Fill;
            comboBox1A.DropDownHeight = 300;
            comboBox1A.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1A.DropDownWidth = 142;
            comboBox1A.FormattingEnabled = true;
            comboBox1A.IntegralHeight = false;
            comboBox1A.Location = new Point(51, 29);
            comboBox1A.Margin = new Padding(1);
            comboBox1A.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1151194532);
            comboBox1A.Size = new Size(142, 22);
            comboBox1A.TabIndex = 30;
            // 
            // comboBox1B
            // 
            comboBox1B.Dock = DockStyle.Fill;
            comboBox1B.DropDownHeight = 300;
            comboBox1B.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1B.FormattingEnabled = true;
            comboBox1B.IntegralHeight = false;
            comboBox1B.Location = new Point(51, 59);
            comboBox1B.Margin = new Padding(1);
            comboBox1B.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 6012493);
            comboBox1B.Size = new Size(142, 22);
            comboBox1B.TabIndex = 29;
            // 
            // upButton1A
            // 
            upButton1A.Dock = DockStyle.Fill;
            upButton1A.Image = TalveBex.Properties.Resources.up_1_16;
            upButton1A.Location = new Point(1, 29);
            upButton1A.Margin = new Padding(1);
            upButton1A.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878379654);
            upButton1A.Size = new Size(48, 28);
            upButton1A.TabIndex = 31;
            upButton1A.UseVisualStyleBackColor = true;
            upButton1A.Click += new EventHandler(upButton1A_Click);
            // 
            // label1A
            // 
            label1A.Dock = DockStyle.Fill;
            label1A.Location = new Point(53, 3);
            label1A.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099347625);
            label1A.Size = new Size(138, 25);
            label1A.TabIndex = 34;
            label1A.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878088504);
            label1A.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1B
            // 
            label1B.AutoSize = true;
            label1B.Dock = DockStyle.Fill;
            label1B.Location = new Point(1, 4);
            label1B.Margin = new Padding(1);
            label1B.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2049996718);
            label1B.Size = new Size(48, 23);
            label1B.TabIndex = 35;
            label1B.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875019666);
            label1B.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // columnsStatusStrip
            // 
            columnsStatusStrip.Items.AddRange(new ToolStripItem[] { selectAllButton, deselectAllButton, selectDefaultButton, saveColumnsButton });
            columnsStatusStrip.Location = new Point(0, 324);
            columnsStatusStrip.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491529981);
            columnsStatusStrip.ShowItemToolTips = true;
            columnsStatusStrip.Size = new Size(200, 22);
            columnsStatusStrip.TabIndex = 33;
            columnsStatusStrip.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1693348780);
            // 
            // selectAllButton
            // 
            selectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            selectAllButton.Image = TalveBex.Properties.Resources.SelectAll_16;
            selectAllButton.ImageTransparentColor = Color.Magenta;
            selectAllButton.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321634894);
            selectAllButton.Size = new Size(23, 20);
            selectAllButton.ToolTipText = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1367303898);
            selectAllButton.Click += new EventHandler(selectAllButton_Click);
            // 
            // deselectAllButton
            // 
            deselectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            deselectAllButton.Image = TalveBex.Properties.Resources.DeselectAll_16;
            deselectAllButton.ImageTransparentColor = Color.Magenta;
            deselectAllButton.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037537801);
            deselectAllButton.Size = new Size(23, 20);
            deselectAllButton.ToolTipText = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632412142);
            deselectAllButton.Click += new EventHandler(deselectAllButton_Click);
            // 
            // selectDefaultButton
            // 
            selectDefaultButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            selectDefaultButton.Image = TalveBex.Properties.Resources.SelectDefault_16;
            selectDefaultButton.ImageTransparentColor = Color.Magenta;
            selectDefaultButton.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979439397);
            selectDefaultButton.Size = new Size(23, 20);
            selectDefaultButton.ToolTipText = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72220140);
            selectDefaultButton.Click += new EventHandler(selectDefaultButton_Click);
            // 
            // saveColumnsButton
            // 
            saveColumnsButton.Alignment = ToolStripItemAlignment.Right;
            saveColumnsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            saveColumnsButton.Image = TalveBex.Properties.Resources.Save_16;
            saveColumnsButton.ImageTransparentColor = Color.Magenta;
            saveColumnsButton.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -871492041);
            saveColumnsButton.Size = new Size(23, 20);
            saveColumnsButton.ToolTipText = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1435963712);
            saveColumnsButton.Click += new EventHandler(saveColumnsButton_Click);
            // 
            // showReportButton
            // 
            showReportButton.Dock = DockStyle.Top;
            showReportButton.Image = TalveBex.Properties.Resources.Report_48;
            showReportButton.ImageAlign = ContentAlignment.MiddleLeft;
            showReportButton.Location = new Point(0, 0);
            showReportButton.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722440520);
            showReportButton.Size = new Size(200, 60);
            showReportButton.TabIndex = 31;
            showReportButton.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76114191);
            showReportButton.UseVisualStyleBackColor = true;
            showReportButton.Click += new EventHandler(showReportButton_Click);
            // 
            // webBrowser
            // 
            webBrowser.Dock = DockStyle.Fill;
            webBrowser.Location = new Point(0, 0);
            webBrowser.MinimumSize = new Size(20, 20);
            webBrowser.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219944626);
            webBrowser.Size = new Size(1166, 346);
            webBrowser.TabIndex = 9;
            // 
            // filterToolStrip2
            // 
            filterToolStrip2.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877601036), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            filterToolStrip2.Items.AddRange(new ToolStripItem[] { togglePanelButton, typeLabel, typeComboBox, groupLabel, groupComboBox, subGroupLabel, subGroupComboBox, fromDateLabel, fromDate, toDateLabel, toDate, periodLabel, periodComboBox });
            filterToolStrip2.Location = new Point(0, 50);
            filterToolStrip2.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070310954);
            filterToolStrip2.Size = new Size(1370, 25);
            filterToolStrip2.TabIndex = 12;
            filterToolStrip2.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 490771452);
            // 
            // togglePanelButton
            // 
            togglePanelButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            togglePanelButton.Image = TalveBex.Properties.Resources.Right_1_16;
            togglePanelButton.ImageTransparentColor = Color.Magenta;
            togglePanelButton.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745504681);
            togglePanelButton.Size = new Size(23, 22);
            togglePanelButton.Click += new EventHandler(togglePanelButton_Click);
            // 
            // typeLabel
            // 
            typeLabel.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 995195351);
            typeLabel.Size = new Size(63, 22);
            typeLabel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 484175710);
            // 
            // typeComboBox
            // 
            typeComboBox.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 313839183);
            typeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            typeComboBox.FlatStyle = FlatStyle.Standard;
            typeComboBox.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133632702), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            typeComboBox.Items.AddRange(new object[] {
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 961050976),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 269134225)});
            typeComboBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2097275883);
            typeComboBox.Size = new Size(110, 25);
            typeComboBox.SelectedIndexChanged += new EventHandler(typeComboBox_SelectedIndexChanged);
            // 
            // groupLabel
            // 
            groupLabel.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275103668);
            groupLabel.Size = new Size(33, 22);
            groupLabel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057372438);
            // 
            // groupComboBox
            // 
            groupComboBox.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59021779);
            groupComboBox.DropDownHeight = 300;
            groupComboBox.DropDownWidth = 150;
            groupComboBox.FlatStyle = FlatStyle.Standard;
            groupComboBox.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967434390), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            groupComboBox.HighlightMatches = false;
            groupComboBox.IntegralHeight = false;
            groupComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            groupComboBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807700378);
            groupComboBox.Size = new Size(110, 25);
            groupComboBox.SelectedIndexChanged += new EventHandler(groupComboBox_SelectedIndexChanged);
            // 
            // subGroupLabel
            // 
            subGroupLabel.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948808144);
            subGroupLabel.Size = new Size(45, 22);
            subGroupLabel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968838886);
            // 
            // subGroupComboBox
            // 
            subGroupComboBox.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1494133222);
            subGroupComboBox.DropDownHeight = 300;
            subGroupComboBox.DropDownWidth = 150;
            subGroupComboBox.FlatStyle = FlatStyle.Standard;
            subGroupComboBox.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346546330), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            subGroupComboBox.HighlightMatches = false;
            subGroupComboBox.IntegralHeight = false;
            subGroupComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            subGroupComboBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -963756624);
            subGroupComboBox.Size = new Size(110, 25);
            // 
            // fromDateLabel
            // 
            fromDateLabel.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -955129240);
            fromDateLabel.Size = new Size(44, 22);
            fromDateLabel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1376651816);
            // 
            // fromDate
            // 
            fromDate.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290500690);
            fromDate.BackColor = SystemColors.Window;
            fromDate.CalendarRightToLeft = RightToLeft.Yes;
            fromDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            fromDate.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459782635), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            fromDate.ForeColor = SystemColors.WindowText;
            fromDate.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318353649);
            fromDate.RightToLeft = RightToLeft.No;
            fromDate.Size = new Size(100, 22);
            fromDate.UsePersianFormat = true;
            // 
            // toDateLabel
            // 
            toDateLabel.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290485898);
            toDateLabel.Size = new Size(44, 22);
            toDateLabel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1167223578);
            // 
            // toDate
            // 
            toDate.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366500634);
            toDate.BackColor = SystemColors.Window;
            toDate.CalendarRightToLeft = RightToLeft.Yes;
            toDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            toDate.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872743774), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            toDate.ForeColor = SystemColors.WindowText;
            toDate.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1435822306);
            toDate.RightToLeft = RightToLeft.No;
            toDate.Size = new Size(100, 22);
            toDate.UsePersianFormat = true;
            // 
            // periodLabel
            // 
            periodLabel.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1612929907);
            periodLabel.Size = new Size(61, 22);
            periodLabel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1135693249);
            // 
            // periodComboBox
            // 
            periodComboBox.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1757275471);
            periodComboBox.AutoSize = false;
            periodComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            periodComboBox.FlatStyle = FlatStyle.Standard;
            periodComboBox.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307431343), 9f);
            periodComboBox.Items.AddRange(new object[] {
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012986964),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5784697),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76189837),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -27218318),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76189907),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 633302221),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140256468),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450987107)});
            periodComboBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967685900);
            periodComboBox.Size = new Size(80, 22);
            periodComboBox.SelectedIndexChanged += new EventHandler(periodComboBox_SelectedIndexChanged);
            // 
            // filterToolStrip1
            // 
            filterToolStrip1.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541223127), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            filterToolStrip1.Items.AddRange(new ToolStripItem[] { categoryLabel, categoryComboBox, itemLabel, itemComboBox, unitLabel, unitComboBox, searchFieldComboBox, searchValueComboBox, searchListComboBox, searchTextBox, optionCheckBox, cmbPersonSeparation, cmbFloor, cmbCustomType, cmbService, lblCustomer, cmbCustomer });
            filterToolStrip1.Location = new Point(0, 25);
            filterToolStrip1.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12699033);
            filterToolStrip1.Size = new Size(1370, 25);
            filterToolStrip1.TabIndex = 9;
            filterToolStrip1.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75892199);
            // 
            // categoryLabel
            // 
            categoryLabel.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -224858961);
            categoryLabel.Size = new Size(78, 22);
            categoryLabel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 71749878);
            // 
            // categoryComboBox
            // 
            categoryComboBox.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964150220);
            categoryComboBox.DropDownHeight = 300;
            categoryComboBox.DropDownWidth = 150;
            categoryComboBox.FlatStyle = FlatStyle.Standard;
            categoryComboBox.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483668538), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            categoryComboBox.HighlightMatches = false;
            categoryComboBox.IntegralHeight = false;
            categoryComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            categoryComboBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -784385685);
            categoryComboBox.Size = new Size(121, 25);
            categoryComboBox.SelectedIndexChanged += new EventHandler(categoryComboBox_SelectedIndexChanged);
            // 
            // itemLabel
            // 
            itemLabel.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491774301);
            itemLabel.Size = new Size(45, 22);
            itemLabel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1029540704);
            // 
            // itemComboBox
            // 
            itemComboBox.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1853065920);
            itemComboBox.DropDownHeight = 300;
            itemComboBox.DropDownWidth = 200;
            itemComboBox.FlatStyle = FlatStyle.Standard;
            itemComboBox.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107181656), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            itemComboBox.HighlightMatches = false;
            itemComboBox.IntegralHeight = false;
            itemComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            itemComboBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793407153);
            itemComboBox.Size = new Size(200, 25);
            // 
            // unitLabel
            // 
            unitLabel.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -27044280);
            unitLabel.Size = new Size(29, 22);
            unitLabel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994838497);
            // 
            // unitComboBox
            // 
            unitComboBox.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925858422);
            unitComboBox.DropDownHeight = 300;
            unitComboBox.DropDownWidth = 150;
            unitComboBox.FlatStyle = FlatStyle.Standard;
            unitComboBox.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777899603), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            unitComboBox.HighlightMatches = false;
            unitComboBox.IntegralHeight = false;
            unitComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            unitComboBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2132835438);
            unitComboBox.Size = new Size(110, 25);
            // 
            // searchFieldComboBox
            // 
            searchFieldComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            searchFieldComboBox.FlatStyle = FlatStyle.Standard;
            searchFieldComboBox.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275405864), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            searchFieldComboBox.Items.AddRange(new object[] {
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1075854764),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1306579971),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1591653228)});
            searchFieldComboBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2066555472);
            searchFieldComboBox.Size = new Size(100, 25);
            searchFieldComboBox.SelectedIndexChanged += new EventHandler(searchFieldComboBox_SelectedIndexChanged);
            // 
            // searchValueComboBox
            // 
            searchValueComboBox.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312400894);
            searchValueComboBox.DropDownHeight = 300;
            searchValueComboBox.DropDownWidth = 300;
            searchValueComboBox.FlatStyle = FlatStyle.Standard;
            searchValueComboBox.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253918305), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            searchValueComboBox.HighlightMatches = false;
            searchValueComboBox.IntegralHeight = false;
            searchValueComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            searchValueComboBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058687774);
            searchValueComboBox.Size = new Size(200, 25);
            // 
            // searchListComboBox
            // 
            searchListComboBox.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 874614636);
            searchListComboBox.DropDownHeight = 300;
            searchListComboBox.FlatStyle = FlatStyle.Standard;
            searchListComboBox.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217072919), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            searchListComboBox.HighlightMatches = false;
            searchListComboBox.IntegralHeight = false;
            searchListComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            searchListComboBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170808948);
            searchListComboBox.Size = new Size(200, 25);
            searchListComboBox.Visible = false;
            // 
            // searchTextBox
            // 
            searchTextBox.BorderStyle = BorderStyle.FixedSingle;
            searchTextBox.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290231308), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            searchTextBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42843683);
            searchTextBox.Size = new Size(200, 25);
            searchTextBox.Visible = false;
            // 
            // optionCheckBox
            // 
            optionCheckBox.BackColor = Color.Transparent;
            optionCheckBox.Checked = true;
            optionCheckBox.CheckState = CheckState.Checked;
            optionCheckBox.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549180994), 9f);
            optionCheckBox.Margin = new Padding(0, 1, 5, 2);
            optionCheckBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1435189366);
            optionCheckBox.Size = new Size(164, 22);
            optionCheckBox.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 131331460);
            // 
            // mainToolStrip
            // 
            mainToolStrip.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777899603), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            mainToolStrip.Items.AddRange(new ToolStripItem[] { printButton, printPreviewButton, pageSetupButton, toolStripSeparator1, printModeComboBox, cmbReportLayout, cmbReportLanguage, reportButton, excelButton, pdfButton, collapseButton });
            mainToolStrip.Location = new Point(0, 0);
            mainToolStrip.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133595418);
            mainToolStrip.Size = new Size(1370, 25);
            mainToolStrip.TabIndex = 7;
            mainToolStrip.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123811257);
            // 
            // printButton
            // 
            printButton.Image = TalveBex.Properties.Resources.Print_16;
            printButton.ImageTransparentColor = Color.Magenta;
            printButton.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096308716);
            printButton.Size = new Size(49, 22);
            printButton.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 13484877);
            printButton.ToolTipText = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346773298);
            printButton.Click += new EventHandler(printButton_Click);
            // 
            // printPreviewButton
            // 
            printPreviewButton.Image = TalveBex.Properties.Resources.PrintPreview_16;
            printPreviewButton.ImageTransparentColor = Color.Magenta;
            printPreviewButton.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1436228689);
            printPreviewButton.Size = new Size(87, 22);
            printPreviewButton.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1304099833);
            printPreviewButton.ToolTipText = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1436333315);
            printPreviewButton.Click += new EventHandler(printPreviewButton_Click);
            // 
            // pageSetupButton
            // 
            pageSetupButton.Image = TalveBex.Properties.Resources.PrintSetup_16;
            pageSetupButton.ImageTransparentColor = Color.Magenta;
            pageSetupButton.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861286716);
            pageSetupButton.Size = new Size(101, 22);
            pageSetupButton.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62903177);
            pageSetupButton.Click += new EventHandler(pageSetupButton_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037817601);
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // printModeComboBox
            // 
            printModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            printModeComboBox.FlatStyle = FlatStyle.Standard;
            printModeComboBox.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464621935), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            printModeComboBox.Items.AddRange(new object[] {
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1168013112),
                QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948482374)});
            printModeComboBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312115310);
            printModeComboBox.Size = new Size(75, 25);
            // 
            // reportButton
            // 
            reportButton.Image = TalveBex.Properties.Resources.Report_16;
            reportButton.ImageTransparentColor = Color.Magenta;
            reportButton.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898521272);
            reportButton.Size = new Size(60, 22);
            reportButton.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1135694495);
            reportButton.ToolTipText = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76114107);
            reportButton.Click += new EventHandler(showReportButton_Click);
            // 
            // excelButton
            // 
            excelButton.Image = TalveBex.Properties.Resources.Excel_16;
            excelButton.ImageTransparentColor = Color.Magenta;
            excelButton.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -103812735);
            excelButton.Size = new Size(102, 22);
            excelButton.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2066650106);
            excelButton.ToolTipText = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666427877);
            excelButton.Click += new EventHandler(excelButton_Click);
            // 
            // pdfButton
            // 
            pdfButton.Image = TalveBex.Properties.Resources.Pdf_16;
            pdfButton.ImageTransparentColor = Color.Magenta;
            pdfButton.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1545517207);
            pdfButton.Size = new Size(92, 22);
            pdfButton.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -224909271);
            pdfButton.ToolTipText = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1493256820);
            pdfButton.Click += new EventHandler(pdfButton_Click);
            // 
            // collapseButton
            // 
            collapseButton.Alignment = ToolStripItemAlignment.Right;
            collapseButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            collapseButton.Image = TalveBex.Properties.Resources.up_1_16;
            collapseButton.ImageScaling = ToolStripItemImageScaling.None;
            collapseButton.ImageTransparentColor = Color.Magenta;
            collapseButton.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1967513901);
            collapseButton.Size = new Size(23, 22);
            collapseButton.Click += new EventHandler(collapseButton_Click);
            // 
            // cmbReportLayout
            // 
            // The report's layout and language choices: Load selects their first item and nothing else reads
            // them. Their item texts are not known, so each holds one empty item.
            cmbReportLayout.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbReportLayout.FlatStyle = FlatStyle.Standard;
            cmbReportLayout.Items.AddRange(new object[] { "" });
            cmbReportLayout.Name = "cmbReportLayout";
            cmbReportLayout.Size = new Size(75, 25);
            // 
            // cmbReportLanguage
            // 
            cmbReportLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbReportLanguage.FlatStyle = FlatStyle.Standard;
            cmbReportLanguage.Items.AddRange(new object[] { "" });
            cmbReportLanguage.Name = "cmbReportLanguage";
            cmbReportLanguage.Size = new Size(75, 25);
            // 
            // cmbPersonSeparation
            // 
            cmbPersonSeparation.DropDownHeight = 300;
            cmbPersonSeparation.DropDownWidth = 150;
            cmbPersonSeparation.FlatStyle = FlatStyle.Standard;
            cmbPersonSeparation.HighlightMatches = false;
            cmbPersonSeparation.IntegralHeight = false;
            cmbPersonSeparation.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            cmbPersonSeparation.Name = "cmbPersonSeparation";
            cmbPersonSeparation.Size = new Size(110, 25);
            // 
            // cmbFloor
            // 
            cmbFloor.DropDownHeight = 300;
            cmbFloor.DropDownWidth = 150;
            cmbFloor.FlatStyle = FlatStyle.Standard;
            cmbFloor.HighlightMatches = false;
            cmbFloor.IntegralHeight = false;
            cmbFloor.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            cmbFloor.Name = "cmbFloor";
            cmbFloor.Size = new Size(110, 25);
            // 
            // cmbCustomType
            // 
            cmbCustomType.DropDownHeight = 300;
            cmbCustomType.DropDownWidth = 150;
            cmbCustomType.FlatStyle = FlatStyle.Standard;
            cmbCustomType.HighlightMatches = false;
            cmbCustomType.IntegralHeight = false;
            cmbCustomType.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            cmbCustomType.Name = "cmbCustomType";
            cmbCustomType.Size = new Size(110, 25);
            // 
            // cmbService
            // 
            cmbService.DropDownHeight = 300;
            cmbService.DropDownWidth = 150;
            cmbService.FlatStyle = FlatStyle.Standard;
            cmbService.HighlightMatches = false;
            cmbService.IntegralHeight = false;
            cmbService.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            cmbService.Name = "cmbService";
            cmbService.Size = new Size(110, 25);
            // 
            // lblCustomer
            // 
            lblCustomer.Name = "lblCustomer";
            lblCustomer.Size = new Size(0, 22);
            // 
            // cmbCustomer
            // 
            cmbCustomer.DropDownHeight = 300;
            cmbCustomer.DropDownWidth = 150;
            cmbCustomer.FlatStyle = FlatStyle.Standard;
            cmbCustomer.HighlightMatches = false;
            cmbCustomer.IntegralHeight = false;
            cmbCustomer.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            cmbCustomer.Name = "cmbCustomer";
            cmbCustomer.Size = new Size(110, 25);
            // 
            // FullEXReportForm
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1370, 421);
            Controls.Add(splitContainer);
            Controls.Add(filterToolStrip2);
            Controls.Add(filterToolStrip1);
            Controls.Add(mainToolStrip);
            Icon = (Icon)resources.GetObject(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076643568));
            KeyPreview = true;
            Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948575548);
            Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745151189);
            Load += new EventHandler(FullEXReportForm_Load);
            KeyDown += new KeyEventHandler(FullEXReportForm_KeyDown);
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel1.PerformLayout();
            splitContainer.Panel2.ResumeLayout(false);
            splitContainer.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            columnsStatusStrip.ResumeLayout(false);
            columnsStatusStrip.PerformLayout();
            filterToolStrip2.ResumeLayout(false);
            filterToolStrip2.PerformLayout();
            filterToolStrip1.ResumeLayout(false);
            filterToolStrip1.PerformLayout();
            mainToolStrip.ResumeLayout(false);
            mainToolStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private SaveFileDialog saveFileDialog;
        private SplitContainer splitContainer;
        private CheckedListBox altColumnsCheckedListBox;
        private CheckedListBox columnsCheckedListBox;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel2;
        private Button upButton2B;
        private ComboBox comboBox2A;
        private ComboBox comboBox2B;
        private Button upButton2A;
        private Label label2A;
        private Label label2B;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private Button upButton1B;
        private ComboBox comboBox1A;
        private ComboBox comboBox1B;
        private Button upButton1A;
        private Label label1A;
        private Label label1B;
        private StatusStrip columnsStatusStrip;
        private ToolStripButton selectAllButton;
        private ToolStripButton deselectAllButton;
        private ToolStripButton selectDefaultButton;
        private ToolStripButton saveColumnsButton;
        private Button showReportButton;
        private WebBrowser webBrowser;
        private ToolStrip filterToolStrip2;
        private ToolStripButton togglePanelButton;
        private ToolStripLabel typeLabel;
        private ToolStripComboBox typeComboBox;
        private ToolStripLabel groupLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox groupComboBox;
        private ToolStripLabel subGroupLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox subGroupComboBox;
        private ToolStripLabel fromDateLabel;
        private ValdaLor.ToolStripEasyDateTime fromDate;
        private ToolStripLabel toDateLabel;
        private ValdaLor.ToolStripEasyDateTime toDate;
        private ToolStripLabel periodLabel;
        private ToolStripComboBox periodComboBox;
        private ToolStrip filterToolStrip1;
        private ToolStripLabel categoryLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox categoryComboBox;
        private ToolStripLabel itemLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox itemComboBox;
        private ToolStripLabel unitLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox unitComboBox;
        private ToolStripComboBox searchFieldComboBox;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox searchValueComboBox;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox searchListComboBox;
        private ToolStripTextBox searchTextBox;
        private ValdaLor.Controls.ToolStripCheckBox optionCheckBox;
        private ToolStrip mainToolStrip;
        private ToolStripButton printButton;
        private ToolStripButton printPreviewButton;
        private ToolStripButton pageSetupButton;
        private ToolStripComboBox printModeComboBox;
        private ToolStripButton reportButton;
        private ToolStripButton excelButton;
        private ToolStripButton pdfButton;
        private ToolStripButton collapseButton;
    }
}
