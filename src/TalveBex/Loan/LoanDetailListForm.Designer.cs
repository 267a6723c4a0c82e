namespace TalveBex.Loan
{
    partial class LoanDetailListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoanDetailListForm));
            this.loanDetailListView = new System.Windows.Forms.ListView();
            this.loanNoColumn = new System.Windows.Forms.ColumnHeader();
            this.loanTypeColumn = new System.Windows.Forms.ColumnHeader();
            this.debtorColumn = new System.Windows.Forms.ColumnHeader();
            this.loanDateColumn = new System.Windows.Forms.ColumnHeader();
            this.statusColumn = new System.Windows.Forms.ColumnHeader();
            this.manDocColumn = new System.Windows.Forms.ColumnHeader();
            this.payDateColumn = new System.Windows.Forms.ColumnHeader();
            this.paidColumn = new System.Windows.Forms.ColumnHeader();
            this.judgmentColumn = new System.Windows.Forms.ColumnHeader();
            this.noteColumn = new System.Windows.Forms.ColumnHeader();
            this.filterToolStrip = new System.Windows.Forms.ToolStrip();
            this.searchLabel = new System.Windows.Forms.ToolStripLabel();
            this.searchTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.searchButton = new System.Windows.Forms.ToolStripButton();
            this.searchHintLabel = new System.Windows.Forms.ToolStripLabel();
            this.statusLabel = new System.Windows.Forms.ToolStripLabel();
            this.statusComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.personLabel = new System.Windows.Forms.ToolStripLabel();
            this.personComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.loanTypeLabel = new System.Windows.Forms.ToolStripLabel();
            this.loanTypeComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.fromDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.fromDate = new ValdaLor.ToolStripEasyDateTime();
            this.toDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.toDate = new ValdaLor.ToolStripEasyDateTime();
            this.periodLabel = new System.Windows.Forms.ToolStripLabel();
            this.periodComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.refreshButton = new System.Windows.Forms.ToolStripButton();
            this.toggleToolbarButton = new System.Windows.Forms.ToolStripButton();
            this.autoSizeButton = new System.Windows.Forms.ToolStripButton();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.editButton = new System.Windows.Forms.ToolStripButton();
            this.payButton = new System.Windows.Forms.ToolStripButton();
            this.collectButton = new System.Windows.Forms.ToolStripButton();
            this.cancelPayButton = new System.Windows.Forms.ToolStripButton();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.smsButton = new System.Windows.Forms.ToolStripButton();
            this.delayButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.countTitleLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.countLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.debtorSumTitleLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.debtorSumLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.judgmentSumTitleLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.judgmentSumLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.filterToolStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // loanDetailListView
            // 
            this.loanDetailListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.loanNoColumn,
            this.loanTypeColumn,
            this.debtorColumn,
            this.loanDateColumn,
            this.statusColumn,
            this.manDocColumn,
            this.payDateColumn,
            this.paidColumn,
            this.judgmentColumn,
            this.noteColumn});
            this.loanDetailListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loanDetailListView.FullRowSelect = true;
            this.loanDetailListView.GridLines = true;
            this.loanDetailListView.HideSelection = false;
            this.loanDetailListView.Location = new System.Drawing.Point(0, 94);
            this.loanDetailListView.Name = "VLOaUedqGn7";
            this.loanDetailListView.RightToLeftLayout = true;
            this.loanDetailListView.Size = new System.Drawing.Size(1280, 260);
            this.loanDetailListView.TabIndex = 2;
            this.loanDetailListView.UseCompatibleStateImageBehavior = false;
            this.loanDetailListView.View = System.Windows.Forms.View.Details;
            this.loanDetailListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.loanDetailListView_ColumnClick);
            this.loanDetailListView.SelectedIndexChanged += new System.EventHandler(this.loanDetailListView_SelectedIndexChanged);
            this.loanDetailListView.DoubleClick += new System.EventHandler(this.editButton_Click);
            // 
            // loanNoColumn
            // 
            this.loanNoColumn.Text = "eTiKjlbQ3f";
            this.loanNoColumn.Width = 120;
            // 
            // loanTypeColumn
            // 
            this.loanTypeColumn.Text = "Kmakh9vH0r";
            this.loanTypeColumn.Width = 120;
            // 
            // debtorColumn
            // 
            this.debtorColumn.Text = "EQriTcs8Lv";
            this.debtorColumn.Width = 100;
            // 
            // loanDateColumn
            // 
            this.loanDateColumn.Text = "E5fX56HIVq";
            this.loanDateColumn.Width = 100;
            // 
            // statusColumn
            // 
            this.statusColumn.Text = "CaojV9M6q8";
            this.statusColumn.Width = 100;
            // 
            // manDocColumn
            // 
            this.manDocColumn.Text = "DhDXqYIKbv";
            this.manDocColumn.Width = 100;
            // 
            // payDateColumn
            // 
            this.payDateColumn.Text = "F2aO5cKfL5";
            this.payDateColumn.Width = 100;
            // 
            // paidColumn
            // 
            this.paidColumn.Text = "YAeJhVoynw";
            this.paidColumn.Width = 100;
            // 
            // judgmentColumn
            // 
            this.judgmentColumn.Text = "F2MT8QDNPN";
            this.judgmentColumn.Width = 120;
            // 
            // noteColumn
            // 
            this.noteColumn.Text = "G7U4VrZoE8";
            this.noteColumn.Width = 100;
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchLabel,
            this.searchTextBox,
            this.searchButton,
            this.searchHintLabel,
            this.statusLabel,
            this.statusComboBox,
            this.personLabel,
            this.personComboBox,
            this.loanTypeLabel,
            this.loanTypeComboBox,
            this.fromDateLabel,
            this.fromDate,
            this.toDateLabel,
            this.toDate,
            this.periodLabel,
            this.periodComboBox,
            this.refreshButton,
            this.toggleToolbarButton,
            this.autoSizeButton});
            this.filterToolStrip.Location = new System.Drawing.Point(0, 69);
            this.filterToolStrip.Name = "VVJaUAFIYbO";
            this.filterToolStrip.Size = new System.Drawing.Size(1280, 25);
            this.filterToolStrip.TabIndex = 4;
            this.filterToolStrip.Text = "fHRaUC0TAUb";
            // 
            // searchLabel
            // 
            this.searchLabel.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchLabel.Name = "FeYaU1Rht70";
            this.searchLabel.Size = new System.Drawing.Size(49, 22);
            this.searchLabel.Text = "wIbaUdVq6EO";
            // 
            // searchTextBox
            // 
            this.searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.searchTextBox.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchTextBox.Name = "FEZaUf4iVQX";
            this.searchTextBox.Size = new System.Drawing.Size(100, 25);
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            // 
            // searchButton
            // 
            this.searchButton.Image = global::TalveBex.Properties.Resources.Search_16;
            this.searchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.searchButton.Name = "UZJaURSwT7C";
            this.searchButton.Size = new System.Drawing.Size(65, 22);
            this.searchButton.Text = "kTOaUk570uy";
            this.searchButton.Visible = false;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // searchHintLabel
            // 
            this.searchHintLabel.Name = "Pq7OPsdmysMymi4JLO5";
            this.searchHintLabel.Size = new System.Drawing.Size(20, 22);
            this.searchHintLabel.Text = "uEtRIrIav1UNJ6LJuat";
            this.searchHintLabel.Visible = false;
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "Nq6LPggaNamJ9jq7OXb";
            this.statusLabel.Size = new System.Drawing.Size(46, 22);
            this.statusLabel.Text = "jJFaUXARmmv";
            // 
            // statusComboBox
            // 
            this.statusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.statusComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.statusComboBox.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusComboBox.Items.AddRange(new object[] {
            "uDUaU30fUST",
            "OyiaU6acGJv",
            "Ld9zJTFlXO6diJ0wHid"});
            this.statusComboBox.Name = "qxdaU1L2PV7";
            this.statusComboBox.Size = new System.Drawing.Size(100, 25);
            // 
            // personLabel
            // 
            this.personLabel.Name = "dTfaUlK4D8b";
            this.personLabel.Size = new System.Drawing.Size(45, 22);
            this.personLabel.Text = "kwiaU6PjJvF";
            // 
            // personComboBox
            // 
            this.personComboBox.DropDownHeight = 300;
            this.personComboBox.DropDownWidth = 250;
            this.personComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.personComboBox.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.personComboBox.HighlightMatches = false;
            this.personComboBox.IntegralHeight = false;
            this.personComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.personComboBox.Name = "YudaUPHYxnm";
            this.personComboBox.Size = new System.Drawing.Size(121, 25);
            // 
            // loanTypeLabel
            // 
            this.loanTypeLabel.Name = "RHeaUx1UixT";
            this.loanTypeLabel.Size = new System.Drawing.Size(26, 22);
            this.loanTypeLabel.Text = "R1uaUKcLj83";
            // 
            // loanTypeComboBox
            // 
            this.loanTypeComboBox.DropDownHeight = 300;
            this.loanTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.loanTypeComboBox.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loanTypeComboBox.HighlightMatches = false;
            this.loanTypeComboBox.IntegralHeight = false;
            this.loanTypeComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.loanTypeComboBox.Name = "K9PaUXji54A";
            this.loanTypeComboBox.Size = new System.Drawing.Size(121, 25);
            // 
            // fromDateLabel
            // 
            this.fromDateLabel.Name = "LLgaUudVstf";
            this.fromDateLabel.Size = new System.Drawing.Size(44, 22);
            this.fromDateLabel.Text = "hkiaUw3TGhF";
            // 
            // fromDate
            // 
            this.fromDate.BackColor = System.Drawing.SystemColors.Window;
            this.fromDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fromDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.fromDate.Font = new System.Drawing.Font("B Koodak", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.fromDate.Name = "SVNaULerEof";
            this.fromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromDate.Size = new System.Drawing.Size(100, 22);
            this.fromDate.UsePersianFormat = true;
            // 
            // toDateLabel
            // 
            this.toDateLabel.Name = "aPIaU5LkP8Q";
            this.toDateLabel.Size = new System.Drawing.Size(44, 22);
            this.toDateLabel.Text = "t3fJMRRI9xWHE6bf0Bu";
            // 
            // toDate
            // 
            this.toDate.BackColor = System.Drawing.SystemColors.Window;
            this.toDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toDate.Font = new System.Drawing.Font("B Koodak", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.toDate.Name = "bgAaUvuwZ3r";
            this.toDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toDate.Size = new System.Drawing.Size(100, 22);
            this.toDate.UsePersianFormat = true;
            // 
            // periodLabel
            // 
            this.periodLabel.Name = "bQIaUgXmJBr";
            this.periodLabel.Size = new System.Drawing.Size(61, 22);
            this.periodLabel.Text = "MuLaUbR724Q";
            // 
            // periodComboBox
            // 
            this.periodComboBox.AutoSize = false;
            this.periodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.periodComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.periodComboBox.Font = new System.Drawing.Font("B Koodak", 9F);
            this.periodComboBox.Items.AddRange(new object[] {
            "hqOolxfy0sH",
            "HJGZOHftnSo",
            "ChxUerWhYgg",
            "y9murEji7Pw",
            "hqOolxfy0sH",
            "SUbmk10wZq0",
            "mFylpdPnoyB",
            "ruAlCszWD0l"});
            this.periodComboBox.Name = "V2caUTWaZkq";
            this.periodComboBox.Size = new System.Drawing.Size(80, 22);
            this.periodComboBox.SelectedIndexChanged += new System.EventHandler(this.periodComboBox_SelectedIndexChanged);
            // 
            // refreshButton
            // 
            this.refreshButton.Image = global::TalveBex.Properties.Resources.Refresh_16;
            this.refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshButton.Name = "puHaUi9agK6";
            this.refreshButton.Size = new System.Drawing.Size(91, 22);
            this.refreshButton.Text = "sSfaUWYoifq";
            this.refreshButton.ToolTipText = "kTOaUk570uy";
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // toggleToolbarButton
            // 
            this.toggleToolbarButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toggleToolbarButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleToolbarButton.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.toggleToolbarButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toggleToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleToolbarButton.Name = "xPcaUaAC473";
            this.toggleToolbarButton.Size = new System.Drawing.Size(23, 22);
            this.toggleToolbarButton.Click += new System.EventHandler(this.toggleToolbarButton_Click);
            // 
            // autoSizeButton
            // 
            this.autoSizeButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.autoSizeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.autoSizeButton.Image = global::TalveBex.Properties.Resources.Resize_16;
            this.autoSizeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.autoSizeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.autoSizeButton.Name = "BbsaUp8iD27";
            this.autoSizeButton.Size = new System.Drawing.Size(23, 22);
            this.autoSizeButton.Text = "IkkaU0BXhaS";
            this.autoSizeButton.Click += new System.EventHandler(this.autoSizeButton_Click);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editButton,
            this.payButton,
            this.collectButton,
            this.cancelPayButton,
            this.printButton,
            this.smsButton,
            this.delayButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "XZQaUyCeX4N";
            this.mainToolStrip.Size = new System.Drawing.Size(1280, 69);
            this.mainToolStrip.TabIndex = 1;
            this.mainToolStrip.Text = "meyaUfxQqBV";
            // 
            // editButton
            // 
            this.editButton.Enabled = false;
            this.editButton.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
            this.editButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.editButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editButton.Name = "S1LaULcQ3BS";
            this.editButton.Size = new System.Drawing.Size(52, 66);
            this.editButton.Text = "FWWaUhs8qDt";
            this.editButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.editButton.ToolTipText = "hqOolxfy0sH";
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // payButton
            // 
            this.payButton.Enabled = false;
            this.payButton.Image = global::TalveBex.Properties.Resources.FolderDown_48;
            this.payButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.payButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.payButton.Name = "QDNaU4YFgCi";
            this.payButton.Size = new System.Drawing.Size(74, 66);
            this.payButton.Text = "dwJaU5ISQ3J";
            this.payButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.payButton.ToolTipText = "heMbZeDLnS6a2Pd6t1rUaGZmX";
            this.payButton.Click += new System.EventHandler(this.payButton_Click);
            // 
            // collectButton
            // 
            this.collectButton.Enabled = false;
            this.collectButton.Image = global::TalveBex.Properties.Resources.FolderDown_48;
            this.collectButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.collectButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.collectButton.Name = "Xr5aUo9probo2ka6pTvbB5";
            this.collectButton.Size = new System.Drawing.Size(84, 66);
            this.collectButton.Text = "qmcUrS5yUP7Nm";
            this.collectButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.collectButton.ToolTipText = "CtqbkOrm7izmqn0Iv";
            this.collectButton.Click += new System.EventHandler(this.collectButton_Click);
            // 
            // cancelPayButton
            // 
            this.cancelPayButton.Enabled = false;
            this.cancelPayButton.Image = global::TalveBex.Properties.Resources.FolderUp_48;
            this.cancelPayButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cancelPayButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cancelPayButton.Name = "a6NaUh34XOc";
            this.cancelPayButton.Size = new System.Drawing.Size(62, 66);
            this.cancelPayButton.Text = "oi7aUFQTl5j";
            this.cancelPayButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cancelPayButton.ToolTipText = "CaojV9M6q8";
            this.cancelPayButton.Click += new System.EventHandler(this.cancelPayButton_Click);
            // 
            // printButton
            // 
            this.printButton.Enabled = false;
            this.printButton.Image = global::TalveBex.Properties.Resources.FolderPrintGreen_48;
            this.printButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printButton.Name = "Rp0aUIFUZpB";
            this.printButton.Size = new System.Drawing.Size(60, 66);
            this.printButton.Text = "BU5aUTem8gX";
            this.printButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.printButton.ToolTipText = "gwwQGHnEzNpfa";
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // smsButton
            // 
            this.smsButton.Enabled = false;
            this.smsButton.Image = global::TalveBex.Properties.Resources.FolderSMS_48;
            this.smsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.smsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.smsButton.Name = "SgFaUkMb46R";
            this.smsButton.Size = new System.Drawing.Size(75, 66);
            this.smsButton.Text = "Ns37QoA3csTJJKG3BBV";
            this.smsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.smsButton.ToolTipText = "uEtRIrIav1UNJ6LJuat";
            this.smsButton.Click += new System.EventHandler(this.smsButton_Click);
            // 
            // delayButton
            // 
            this.delayButton.Enabled = false;
            this.delayButton.Image = global::TalveBex.Properties.Resources.FolderDown_48;
            this.delayButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.delayButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.delayButton.Name = "ZXpPm2hpYOlRI6bwplJ";
            this.delayButton.Size = new System.Drawing.Size(124, 66);
            this.delayButton.Text = "pGmKVOmFmlpBObNZIyN";
            this.delayButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.delayButton.ToolTipText = "rEdLE5ISINO";
            this.delayButton.Click += new System.EventHandler(this.delayButton_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.countTitleLabel,
            this.countLabel,
            this.debtorSumTitleLabel,
            this.debtorSumLabel,
            this.judgmentSumTitleLabel,
            this.judgmentSumLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 354);
            this.statusStrip.Name = "EjjaUkKhwGC";
            this.statusStrip.Size = new System.Drawing.Size(1280, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "jeQaUSm0fOA";
            // 
            // countTitleLabel
            // 
            this.countTitleLabel.Name = "eT0aUsh0mgl";
            this.countTitleLabel.Size = new System.Drawing.Size(77, 17);
            this.countTitleLabel.Text = "shkaUKA91Mg";
            // 
            // countLabel
            // 
            this.countLabel.Name = "eyqaUZ9DxQG";
            this.countLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // debtorSumTitleLabel
            // 
            this.debtorSumTitleLabel.Name = "jy0aUsLXPll";
            this.debtorSumTitleLabel.Size = new System.Drawing.Size(12, 17);
            this.debtorSumTitleLabel.Text = "Dlo8AeDqvEULob1aqOW";
            // 
            // debtorSumLabel
            // 
            this.debtorSumLabel.Name = "Pq7CDnYB83moyIXKBSd";
            this.debtorSumLabel.Size = new System.Drawing.Size(52, 17);
            this.debtorSumLabel.Text = "3c4JC9aX4iidgJ";
            // 
            // judgmentSumTitleLabel
            // 
            this.judgmentSumTitleLabel.Name = "jx9aUGhsATF";
            this.judgmentSumTitleLabel.Size = new System.Drawing.Size(12, 17);
            this.judgmentSumTitleLabel.Text = "ZFu5tIc6qU";
            // 
            // judgmentSumLabel
            // 
            this.judgmentSumLabel.Name = "bT2aUXuBQF3";
            this.judgmentSumLabel.Size = new System.Drawing.Size(52, 17);
            this.judgmentSumLabel.Text = "Lmx9t2b1JN";
            // 
            // LoanDetailListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 376);
            this.Controls.Add(this.loanDetailListView);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "VEUaUiAEPMS";
            this.Text = "fPeaUz2SLsq";
            this.Activated += new System.EventHandler(this.LoanDetailListForm_Activated);
            this.Load += new System.EventHandler(this.LoanDetailListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LoanDetailListForm_KeyDown);
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ListView loanDetailListView;
        private System.Windows.Forms.ColumnHeader loanTypeColumn;
        private System.Windows.Forms.ColumnHeader debtorColumn;
        private System.Windows.Forms.ColumnHeader loanDateColumn;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripButton editButton;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel countTitleLabel;
        private System.Windows.Forms.ToolStripStatusLabel countLabel;
        private System.Windows.Forms.ToolStrip filterToolStrip;
        private System.Windows.Forms.ColumnHeader statusColumn;
        private System.Windows.Forms.ColumnHeader manDocColumn;
        private System.Windows.Forms.ColumnHeader payDateColumn;
        private System.Windows.Forms.ColumnHeader paidColumn;
        private System.Windows.Forms.ColumnHeader judgmentColumn;
        private System.Windows.Forms.ColumnHeader noteColumn;
        private System.Windows.Forms.ToolStripLabel personLabel;
        private System.Windows.Forms.ToolStripButton refreshButton;
        private System.Windows.Forms.ToolStripLabel loanTypeLabel;
        private System.Windows.Forms.ColumnHeader loanNoColumn;
        private System.Windows.Forms.ToolStripLabel toDateLabel;
        private System.Windows.Forms.ToolStripButton payButton;
        private System.Windows.Forms.ToolStripButton cancelPayButton;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStripLabel fromDateLabel;
        private System.Windows.Forms.ToolStripLabel periodLabel;
        private System.Windows.Forms.ToolStripComboBox periodComboBox;
        private ValdaLor.ToolStripEasyDateTime fromDate;
        private ValdaLor.ToolStripEasyDateTime toDate;
        private System.Windows.Forms.ToolStripStatusLabel debtorSumTitleLabel;
        private System.Windows.Forms.ToolStripStatusLabel debtorSumLabel;
        private System.Windows.Forms.ToolStripLabel searchLabel;
        private System.Windows.Forms.ToolStripTextBox searchTextBox;
        private System.Windows.Forms.ToolStripStatusLabel judgmentSumTitleLabel;
        private System.Windows.Forms.ToolStripStatusLabel judgmentSumLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox personComboBox;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox loanTypeComboBox;
        private System.Windows.Forms.ToolStripButton smsButton;
        private System.Windows.Forms.ToolStripButton collectButton;
        private System.Windows.Forms.ToolStripButton delayButton;
        private System.Windows.Forms.ToolStripButton searchButton;
        private System.Windows.Forms.ToolStripLabel searchHintLabel;
        private System.Windows.Forms.ToolStripButton toggleToolbarButton;
        private System.Windows.Forms.ToolStripLabel statusLabel;
        private System.Windows.Forms.ToolStripComboBox statusComboBox;
        private System.Windows.Forms.ToolStripButton autoSizeButton;
    }
}
