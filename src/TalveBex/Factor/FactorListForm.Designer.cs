using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace TalveBex.Factor
{
    public partial class FactorListForm : ValdaLor.Forms.LocalForm
    {
        #region '-- محیط فرم --'
        #region '-- کدنویسی --'

        /// <summary>
        /// The Fill-docked list view is added first so the strips dock around it; most action
        /// buttons start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FactorListForm));
            this.factorListView = new System.Windows.Forms.ListView();
            this.iconColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.codeColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.registerDateColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.factorDateColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.timeColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.documentTypeColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.documentNumberColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.documentDateColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.serialNumberColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.issuedByColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.senderColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.bearerColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.receiverNameColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.totalAmountColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.currencyColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.listImageList = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.productStatusLabel = ((System.Windows.Forms.ToolStripStatusLabel)(new System.Windows.Forms.ToolStripStatusLabel()));
            this.infoStatusLabel = ((System.Windows.Forms.ToolStripStatusLabel)(new System.Windows.Forms.ToolStripStatusLabel()));
            this.separatorStatusLabel = ((System.Windows.Forms.ToolStripStatusLabel)(new System.Windows.Forms.ToolStripStatusLabel()));
            this.copyrightStatusLabel = ((System.Windows.Forms.ToolStripStatusLabel)(new System.Windows.Forms.ToolStripStatusLabel()));
            this.filterToolStrip = new System.Windows.Forms.ToolStrip();
            this.searchLabel = ((System.Windows.Forms.ToolStripLabel)(new System.Windows.Forms.ToolStripLabel()));
            this.searchTextBox = ((System.Windows.Forms.ToolStripTextBox)(new System.Windows.Forms.ToolStripTextBox()));
            this.searchButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.statusFilterLabel = ((System.Windows.Forms.ToolStripLabel)(new System.Windows.Forms.ToolStripLabel()));
            this.statusFilterComboBox = ((System.Windows.Forms.ToolStripComboBox)(new System.Windows.Forms.ToolStripComboBox()));
            this.toDateLabel = ((System.Windows.Forms.ToolStripLabel)(new System.Windows.Forms.ToolStripLabel()));
            this.toDatePicker = ((ValdaLor.ToolStripEasyDateTime)(new ValdaLor.ToolStripEasyDateTime()));
            this.fromDateLabel = ((System.Windows.Forms.ToolStripLabel)(new System.Windows.Forms.ToolStripLabel()));
            this.fromDatePicker = ((ValdaLor.ToolStripEasyDateTime)(new ValdaLor.ToolStripEasyDateTime()));
            this.lockNumberLabel = ((System.Windows.Forms.ToolStripLabel)(new System.Windows.Forms.ToolStripLabel()));
            this.lockNumberComboBox = ((System.Windows.Forms.ToolStripComboBox)(new System.Windows.Forms.ToolStripComboBox()));
            this.refreshButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.upButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.resizeButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.groupByButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.filterButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.btnAccountingDocument = new System.Windows.Forms.ToolStripButton();
            this.btnConvert = new System.Windows.Forms.ToolStripButton();
            this.btnSellExtra = new System.Windows.Forms.ToolStripButton();
            this.btnSellTools = new System.Windows.Forms.ToolStripButton();
            this.btnExtraView = new System.Windows.Forms.ToolStripButton();
            this.ToolBtn_ConvertToBuy = new System.Windows.Forms.ToolStripButton();
            this.ToolBtn_ConvertToSell = new System.Windows.Forms.ToolStripButton();
            this.ToolBtn_ConvertToTaxpayer = new System.Windows.Forms.ToolStripButton();
            this.ToolBtn_Export = new System.Windows.Forms.ToolStripButton();
            this.ToolBtn_ExportExcel = new System.Windows.Forms.ToolStripButton();
            this.tsbInsertFactors = new System.Windows.Forms.ToolStripButton();
            this.tsbInsertReturns = new System.Windows.Forms.ToolStripButton();
            this.tsbImportExcel = new System.Windows.Forms.ToolStripButton();
            this.tsbNewInCom = new System.Windows.Forms.ToolStripButton();
            this.tsbModifyInCom = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteInCom = new System.Windows.Forms.ToolStripButton();
            this.tsbNewOutCom = new System.Windows.Forms.ToolStripButton();
            this.tsbModifyOutCom = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteOutCom = new System.Windows.Forms.ToolStripButton();
            this.tsbMore = new System.Windows.Forms.ToolStripButton();
            this.tsbMoreDate = new System.Windows.Forms.ToolStripButton();
            this.newFactorButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.editFactorButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.deleteFactorButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.printFactorButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.printDepositSlipButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.printSimpleDepositSlipButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.factorAnswerButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.copyFactorButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.sendSmsButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.moveToArchiveButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.moveFromArchiveButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.displaySettingsButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.printFactorAnswerButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.sendToBankButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.reportsButton = ((System.Windows.Forms.ToolStripButton)(new System.Windows.Forms.ToolStripButton()));
            this.statusStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // factorListView
            // 
            this.factorListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.iconColumn,
            this.codeColumn,
            this.registerDateColumn,
            this.factorDateColumn,
            this.timeColumn,
            this.documentTypeColumn,
            this.documentNumberColumn,
            this.documentDateColumn,
            this.serialNumberColumn,
            this.issuedByColumn,
            this.senderColumn,
            this.bearerColumn,
            this.receiverNameColumn,
            this.totalAmountColumn,
            this.currencyColumn});
            this.factorListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.factorListView.FullRowSelect = true;
            this.factorListView.GridLines = true;
            this.factorListView.HideSelection = false;
            this.factorListView.Location = new System.Drawing.Point(0, 94);
            this.factorListView.Name = "qSSabBrX8sn";
            this.factorListView.RightToLeftLayout = true;
            this.factorListView.Size = new System.Drawing.Size(1247, 267);
            this.factorListView.SmallImageList = this.listImageList;
            this.factorListView.TabIndex = 7;
            this.factorListView.UseCompatibleStateImageBehavior = false;
            this.factorListView.View = System.Windows.Forms.View.Details;
            this.factorListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.HList_ColumnClick);
            this.factorListView.SelectedIndexChanged += new System.EventHandler(this.HList_SelectedIndexChanged);
            this.factorListView.DoubleClick += new System.EventHandler(this.Edit_Click);
            // 
            // iconColumn
            // 
            this.iconColumn.Text = "";
            this.iconColumn.Width = 24;
            // 
            // codeColumn
            // 
            this.codeColumn.Text = "کد حوالات";
            // 
            // registerDateColumn
            // 
            this.registerDateColumn.Text = "تاریخ ثبت";
            this.registerDateColumn.Width = 90;
            // 
            // factorDateColumn
            // 
            this.factorDateColumn.Text = "تاریخ حواله";
            this.factorDateColumn.Width = 100;
            // 
            // timeColumn
            // 
            this.timeColumn.Text = "ساعت";
            this.timeColumn.Width = 90;
            // 
            // documentTypeColumn
            // 
            this.documentTypeColumn.Text = "نوع سند";
            this.documentTypeColumn.Width = 100;
            // 
            // documentNumberColumn
            // 
            this.documentNumberColumn.Text = "شماره سند";
            this.documentNumberColumn.Width = 100;
            // 
            // documentDateColumn
            // 
            this.documentDateColumn.Text = "تاریخ سند";
            this.documentDateColumn.Width = 100;
            // 
            // serialNumberColumn
            // 
            this.serialNumberColumn.Text = "شماره سریال";
            this.serialNumberColumn.Width = 100;
            // 
            // issuedByColumn
            // 
            this.issuedByColumn.Text = "صادره از";
            this.issuedByColumn.Width = 100;
            // 
            // senderColumn
            // 
            this.senderColumn.Text = "حواله کننده";
            this.senderColumn.Width = 100;
            // 
            // bearerColumn
            // 
            this.bearerColumn.Text = "بی نام/ بانی";
            this.bearerColumn.Width = 110;
            // 
            // receiverNameColumn
            // 
            this.receiverNameColumn.Text = "نام گیرنده";
            this.receiverNameColumn.Width = 100;
            // 
            // totalAmountColumn
            // 
            this.totalAmountColumn.Text = "جمع مبلغ";
            this.totalAmountColumn.Width = 100;
            // 
            // currencyColumn
            // 
            this.currencyColumn.Text = "درجه ارزی";
            // 
            // listImageList
            // 
            this.listImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.listImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.listImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.productStatusLabel,
            this.infoStatusLabel,
            this.separatorStatusLabel,
            this.copyrightStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 361);
            this.statusStrip.Name = "ucFacTCAhuY";
            this.statusStrip.Size = new System.Drawing.Size(1247, 22);
            this.statusStrip.TabIndex = 5;
            this.statusStrip.Text = ".:: EasyAS-Server";
            // 
            // productStatusLabel
            // 
            this.productStatusLabel.Name = "zi6aczE6vvB";
            this.productStatusLabel.Size = new System.Drawing.Size(77, 17);
            this.productStatusLabel.Text = ".:: EasyBank";
            // 
            // infoStatusLabel
            // 
            this.infoStatusLabel.Name = "UjPabUBnW7I";
            this.infoStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // separatorStatusLabel
            // 
            this.separatorStatusLabel.Name = "OMeabSnfmQD";
            this.separatorStatusLabel.Size = new System.Drawing.Size(12, 17);
            this.separatorStatusLabel.Text = ">>";
            // 
            // copyrightStatusLabel
            // 
            this.copyrightStatusLabel.Name = "qS1abpBpy5a";
            this.copyrightStatusLabel.Size = new System.Drawing.Size(52, 17);
            this.copyrightStatusLabel.Text = "EasyAS ©";
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchLabel,
            this.searchTextBox,
            this.searchButton,
            this.statusFilterLabel,
            this.statusFilterComboBox,
            this.toDateLabel,
            this.toDatePicker,
            this.fromDateLabel,
            this.fromDatePicker,
            this.lockNumberLabel,
            this.lockNumberComboBox,
            this.refreshButton,
            this.upButton,
            this.resizeButton,
            this.groupByButton,
            this.filterButton});
            this.filterToolStrip.Location = new System.Drawing.Point(0, 69);
            this.filterToolStrip.Name = "wBQabjtVLpw";
            this.filterToolStrip.Size = new System.Drawing.Size(1247, 25);
            this.filterToolStrip.TabIndex = 8;
            this.filterToolStrip.Text = "toolStrip2";
            // 
            // searchLabel
            // 
            this.searchLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchLabel.Name = "ApdabvgKGgE";
            this.searchLabel.Size = new System.Drawing.Size(49, 22);
            this.searchLabel.Text = "جستجو:";
            // 
            // searchTextBox
            // 
            this.searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.searchTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchTextBox.Name = "TC9abaWphg4";
            this.searchTextBox.Size = new System.Drawing.Size(100, 25);
            this.searchTextBox.TextChanged += new System.EventHandler(this.OnFilterChanged);
            // 
            // searchButton
            // 
            this.searchButton.Image = global::TalveBex.Properties.Resources.Search_16;
            this.searchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.searchButton.Name = "E8IabrZEhLx";
            this.searchButton.Size = new System.Drawing.Size(65, 22);
            this.searchButton.Text = "تازه سازی";
            this.searchButton.Visible = false;
            this.searchButton.Click += new System.EventHandler(this.ToolBtn_Find_Click);
            // 
            // statusFilterLabel
            // 
            this.statusFilterLabel.Name = "w6oabKxqMII";
            this.statusFilterLabel.Size = new System.Drawing.Size(20, 22);
            this.statusFilterLabel.Text = "از";
            this.statusFilterLabel.Visible = false;
            // 
            // statusFilterComboBox
            // 
            this.statusFilterComboBox.AutoSize = false;
            this.statusFilterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.statusFilterComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.statusFilterComboBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this.statusFilterComboBox.Items.AddRange(new object[] {
            "همه",
            "کنسل نشده",
            "کنسل شده"});
            this.statusFilterComboBox.Name = "bdPabOsBDo9";
            this.statusFilterComboBox.Size = new System.Drawing.Size(80, 22);
            // 
            // toDateLabel
            // 
            this.toDateLabel.Name = "Oj4abDFL91R";
            this.toDateLabel.Size = new System.Drawing.Size(44, 22);
            this.toDateLabel.Text = "لغایت:";
            // 
            // toDatePicker
            // 
            this.toDatePicker.BackColor = System.Drawing.SystemColors.Window;
            this.toDatePicker.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toDatePicker.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
            this.toDatePicker.Name = "Q5XJdbEBQY";
            this.toDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toDatePicker.Size = new System.Drawing.Size(100, 22);
            this.toDatePicker.UsePersianFormat = true;
            // 
            // fromDateLabel
            // 
            this.fromDateLabel.Name = "pMVabLNFeFu";
            this.fromDateLabel.Size = new System.Drawing.Size(44, 22);
            this.fromDateLabel.Text = "از تاریخ:";
            // 
            // fromDatePicker
            // 
            this.fromDatePicker.BackColor = System.Drawing.SystemColors.Window;
            this.fromDatePicker.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fromDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.fromDatePicker.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
            this.fromDatePicker.Name = "GHEJdbpNaYT";
            this.fromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromDatePicker.Size = new System.Drawing.Size(100, 22);
            this.fromDatePicker.UsePersianFormat = true;
            // 
            // lockNumberLabel
            // 
            this.lockNumberLabel.Name = "lTTabAr4oqE";
            this.lockNumberLabel.Size = new System.Drawing.Size(61, 22);
            this.lockNumberLabel.Text = "شماره قفل:";
            // 
            // lockNumberComboBox
            // 
            this.lockNumberComboBox.AutoSize = false;
            this.lockNumberComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lockNumberComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.lockNumberComboBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lockNumberComboBox.Items.AddRange(new object[] {
            "همه",
            "100",
            "200",
            "300",
            "400",
            "500",
            "600",
            "قفلی نیست"});
            this.lockNumberComboBox.Name = "jMiab1sl26x";
            this.lockNumberComboBox.Size = new System.Drawing.Size(80, 22);
            this.lockNumberComboBox.SelectedIndexChanged += new System.EventHandler(this.ToolBoxCB_FindMode_SelectedIndexChanged);
            // 
            // refreshButton
            // 
            this.refreshButton.Image = global::TalveBex.Properties.Resources.Refresh_16;
            this.refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshButton.Name = "e6QabMWap3q";
            this.refreshButton.Size = new System.Drawing.Size(91, 22);
            this.refreshButton.Text = "تازه سازی";
            this.refreshButton.ToolTipText = "تازه سازی";
            this.refreshButton.Click += new System.EventHandler(this.ToolBtn_Refresh_Click);
            // 
            // upButton
            // 
            this.upButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.upButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.upButton.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.upButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.upButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.upButton.Name = "Ni4abuoNYdB";
            this.upButton.Size = new System.Drawing.Size(23, 22);
            this.upButton.Click += new System.EventHandler(this.ToggleToolStrip);
            // 
            // resizeButton
            // 
            this.resizeButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.resizeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.resizeButton.Image = global::TalveBex.Properties.Resources.Resize_16;
            this.resizeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.resizeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.resizeButton.Name = "sKmabn0VPFr";
            this.resizeButton.Size = new System.Drawing.Size(23, 22);
            this.resizeButton.Text = "اجرااندازه دلخواه";
            this.resizeButton.Click += new System.EventHandler(this.AutoSizeColumns);
            // 
            // groupByButton
            // 
            this.groupByButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.groupByButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.groupByButton.Image = global::TalveBex.Properties.Resources.Settings_16;
            this.groupByButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.groupByButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.groupByButton.Name = "M4Fab9x2QDo";
            this.groupByButton.Size = new System.Drawing.Size(23, 22);
            this.groupByButton.Text = "طبقه بندی بر اساس";
            this.groupByButton.Click += new System.EventHandler(this.ShowSettings);
            // 
            // filterButton
            // 
            this.filterButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.filterButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.filterButton.Enabled = false;
            this.filterButton.Image = global::TalveBex.Properties.Resources.Star_16;
            this.filterButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.filterButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.filterButton.Name = "kVSab7oPee1";
            this.filterButton.Size = new System.Drawing.Size(23, 22);
            this.filterButton.Text = "فعال کردن فیلترینگ";
            this.filterButton.Click += new System.EventHandler(this.ToggleMark);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newFactorButton,
            this.editFactorButton,
            this.deleteFactorButton,
            this.printFactorButton,
            this.printDepositSlipButton,
            this.printSimpleDepositSlipButton,
            this.factorAnswerButton,
            this.copyFactorButton,
            this.sendSmsButton,
            this.moveToArchiveButton,
            this.moveFromArchiveButton,
            this.displaySettingsButton,
            this.printFactorAnswerButton,
            this.sendToBankButton,
            this.reportsButton,
            this.btnAccountingDocument});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "uHRabYExKV3";
            this.mainToolStrip.Size = new System.Drawing.Size(1247, 69);
            this.mainToolStrip.TabIndex = 6;
            this.mainToolStrip.Text = "toolStrip1";
            // 
            // newFactorButton
            // 
            this.newFactorButton.Image = global::TalveBex.Properties.Resources.FolderAdd_48;
            this.newFactorButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newFactorButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newFactorButton.Name = "g1habIAHlcj";
            this.newFactorButton.Size = new System.Drawing.Size(52, 66);
            this.newFactorButton.Text = "حواله جدید";
            this.newFactorButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.newFactorButton.ToolTipText = "صدور حواله جدید";
            this.newFactorButton.Click += new System.EventHandler(this.ToolBtn_Add_Click);
            // 
            // editFactorButton
            // 
            this.editFactorButton.Enabled = false;
            this.editFactorButton.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
            this.editFactorButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.editFactorButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editFactorButton.Name = "MutabgCVpnC";
            this.editFactorButton.Size = new System.Drawing.Size(52, 66);
            this.editFactorButton.Text = "ویرایش حواله";
            this.editFactorButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.editFactorButton.ToolTipText = "ویرایش حواله جاری";
            this.editFactorButton.Click += new System.EventHandler(this.Edit_Click);
            // 
            // deleteFactorButton
            // 
            this.deleteFactorButton.Enabled = false;
            this.deleteFactorButton.Image = global::TalveBex.Properties.Resources.FolderDelete_48;
            this.deleteFactorButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.deleteFactorButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteFactorButton.Name = "oOZabEaHj9S";
            this.deleteFactorButton.Size = new System.Drawing.Size(52, 66);
            this.deleteFactorButton.Text = "حذف حواله";
            this.deleteFactorButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.deleteFactorButton.ToolTipText = "حذف حواله جاری";
            this.deleteFactorButton.Click += new System.EventHandler(this.Delete_Click);
            // 
            // printFactorButton
            // 
            this.printFactorButton.Enabled = false;
            this.printFactorButton.Image = global::TalveBex.Properties.Resources.FolderPrint_48;
            this.printFactorButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.printFactorButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printFactorButton.Name = "kaxabwvMZgV";
            this.printFactorButton.Size = new System.Drawing.Size(52, 66);
            this.printFactorButton.Text = "چاپ حواله";
            this.printFactorButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.printFactorButton.ToolTipText = "چاپ حواله عادی";
            this.printFactorButton.Click += new System.EventHandler(this.ToolBtn_Print_Black_Click);
            // 
            // printDepositSlipButton
            // 
            this.printDepositSlipButton.Enabled = false;
            this.printDepositSlipButton.Image = global::TalveBex.Properties.Resources.FolderFishPrint_48;
            this.printDepositSlipButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.printDepositSlipButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printDepositSlipButton.Name = "eP0ab5CZpcK";
            this.printDepositSlipButton.Size = new System.Drawing.Size(72, 66);
            this.printDepositSlipButton.Text = "چاپ فیش واریز";
            this.printDepositSlipButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.printDepositSlipButton.ToolTipText = "چاپ فیش واریز مشخصات حواله کننده و گیرنده حواله";
            this.printDepositSlipButton.Click += new System.EventHandler(this.ToolBtn_Print_Color_Click);
            // 
            // printSimpleDepositSlipButton
            // 
            this.printSimpleDepositSlipButton.Enabled = false;
            this.printSimpleDepositSlipButton.Image = global::TalveBex.Properties.Resources.FolderPrintOrange_48;
            this.printSimpleDepositSlipButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.printSimpleDepositSlipButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printSimpleDepositSlipButton.Name = "xm7abiKY18g";
            this.printSimpleDepositSlipButton.Size = new System.Drawing.Size(78, 66);
            this.printSimpleDepositSlipButton.Text = "فیش واریز ساخت";
            this.printSimpleDepositSlipButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.printSimpleDepositSlipButton.ToolTipText = "چاپ فیش واریز به صورت ساده";
            this.printSimpleDepositSlipButton.Click += new System.EventHandler(this.RoghaniPrint_Click);
            // 
            // factorAnswerButton
            // 
            this.factorAnswerButton.Enabled = false;
            this.factorAnswerButton.Image = global::TalveBex.Properties.Resources.FolderPrintGreen_48;
            this.factorAnswerButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.factorAnswerButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.factorAnswerButton.Name = "vD2abtxAm6B";
            this.factorAnswerButton.Size = new System.Drawing.Size(60, 66);
            this.factorAnswerButton.Text = "جواب حواله";
            this.factorAnswerButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.factorAnswerButton.ToolTipText = "چاپ جواب حواله";
            this.factorAnswerButton.Click += new System.EventHandler(this.QuickMenu_Load);
            // 
            // copyFactorButton
            // 
            this.copyFactorButton.Enabled = false;
            this.copyFactorButton.Image = global::TalveBex.Properties.Resources.FolderCopy_48;
            this.copyFactorButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.copyFactorButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyFactorButton.Name = "JMWabhSSyEC";
            this.copyFactorButton.Size = new System.Drawing.Size(62, 66);
            this.copyFactorButton.Text = "کپی حواله";
            this.copyFactorButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.copyFactorButton.ToolTipText = "کپی حواله انتخاب شده";
            this.copyFactorButton.Click += new System.EventHandler(this.copyFactorButton_Click);
            // 
            // sendSmsButton
            // 
            this.sendSmsButton.Enabled = false;
            this.sendSmsButton.Image = global::TalveBex.Properties.Resources.FolderSMS_48;
            this.sendSmsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sendSmsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sendSmsButton.Name = "WxMabxnKoWB";
            this.sendSmsButton.Size = new System.Drawing.Size(75, 66);
            this.sendSmsButton.Text = "ارسال اس ام اس";
            this.sendSmsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.sendSmsButton.ToolTipText = "ارسال متن حواله به صورت اس ام اس";
            this.sendSmsButton.Click += new System.EventHandler(this.Sms_Click);
            // 
            // moveToArchiveButton
            // 
            this.moveToArchiveButton.Enabled = false;
            this.moveToArchiveButton.Image = global::TalveBex.Properties.Resources.FolderUp_48;
            this.moveToArchiveButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.moveToArchiveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.moveToArchiveButton.Name = "x1NabCOyp6K";
            this.moveToArchiveButton.Size = new System.Drawing.Size(103, 66);
            this.moveToArchiveButton.Text = "درج به بایگانی";
            this.moveToArchiveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.moveToArchiveButton.ToolTipText = "درج به بایگانی";
            this.moveToArchiveButton.Click += new System.EventHandler(this.moveToArchiveButton_Click);
            // 
            // moveFromArchiveButton
            // 
            this.moveFromArchiveButton.Enabled = false;
            this.moveFromArchiveButton.Image = global::TalveBex.Properties.Resources.FolderUp_48;
            this.moveFromArchiveButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.moveFromArchiveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.moveFromArchiveButton.Name = "TEcab47eZ2G";
            this.moveFromArchiveButton.Size = new System.Drawing.Size(83, 66);
            this.moveFromArchiveButton.Text = "انتقال از بایگانی";
            this.moveFromArchiveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.moveFromArchiveButton.ToolTipText = "انتقال از بایگانی";
            this.moveFromArchiveButton.Click += new System.EventHandler(this.moveFromArchiveButton_Click);
            // 
            // displaySettingsButton
            // 
            this.displaySettingsButton.Image = global::TalveBex.Properties.Resources.FolderSettings_48;
            this.displaySettingsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.displaySettingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.displaySettingsButton.Name = "VJyabkHWY6T";
            this.displaySettingsButton.Size = new System.Drawing.Size(77, 66);
            this.displaySettingsButton.Text = "تنظیمات نمایش";
            this.displaySettingsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.displaySettingsButton.ToolTipText = "تنظیمات نمایش لیست حواله";
            this.displaySettingsButton.Click += new System.EventHandler(this.ShowSettings);
            // 
            // printFactorAnswerButton
            // 
            this.printFactorAnswerButton.Enabled = false;
            this.printFactorAnswerButton.Image = global::TalveBex.Properties.Resources.FolderPrintGreen_48;
            this.printFactorAnswerButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.printFactorAnswerButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printFactorAnswerButton.Name = "OeJabQlF4PX";
            this.printFactorAnswerButton.Size = new System.Drawing.Size(94, 66);
            this.printFactorAnswerButton.Text = "چاپ جواب حواله";
            this.printFactorAnswerButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.printFactorAnswerButton.ToolTipText = "چاپ جواب حواله";
            this.printFactorAnswerButton.Click += new System.EventHandler(this.ShowPostPrint);
            // 
            // sendToBankButton
            // 
            this.sendToBankButton.Enabled = false;
            this.sendToBankButton.Image = global::TalveBex.Properties.Resources.FolderUp_48;
            this.sendToBankButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sendToBankButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sendToBankButton.Name = "dOtab6o7FEK";
            this.sendToBankButton.Size = new System.Drawing.Size(58, 66);
            this.sendToBankButton.Text = "ارسال برای";
            this.sendToBankButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.sendToBankButton.ToolTipText = "ارسال اطلاعات حواله برای پست بانک";
            this.sendToBankButton.Click += new System.EventHandler(this.ShowFinancialList);
            // 
            // reportsButton
            // 
            this.reportsButton.Enabled = false;
            this.reportsButton.Image = global::TalveBex.Properties.Resources.FolderReport_48;
            this.reportsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.reportsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reportsButton.Name = "YxlabqAq3Nu";
            this.reportsButton.Size = new System.Drawing.Size(66, 66);
            this.reportsButton.Text = "گزارشات";
            this.reportsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.reportsButton.ToolTipText = "گزارشات حواله ها";
            this.reportsButton.Click += new System.EventHandler(this.ShowProfitReport);
            // 
            // btnAccountingDocument
            // 
            this.btnAccountingDocument.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAccountingDocument.Name = "btnAccountingDocument";
            this.btnAccountingDocument.Size = new System.Drawing.Size(66, 66);
            this.btnAccountingDocument.Text = "سند حسابداری";
            this.btnAccountingDocument.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAccountingDocument.Click += new System.EventHandler(this.FPrint_Click);
            // 
            // FactorListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1247, 383);
            this.Controls.Add(this.factorListView);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FactorListForm";
            this.Text = ".:: لیست حواله ها ::.";
            this.Load += new System.EventHandler(this.FactorListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmList_KeyDown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.ColumnHeader iconColumn;
        private System.Windows.Forms.ColumnHeader codeColumn;
        private System.Windows.Forms.ColumnHeader registerDateColumn;
        private System.Windows.Forms.ColumnHeader factorDateColumn;
        private System.Windows.Forms.ColumnHeader timeColumn;
        private System.Windows.Forms.ColumnHeader documentTypeColumn;
        private System.Windows.Forms.ColumnHeader documentNumberColumn;
        private System.Windows.Forms.ColumnHeader documentDateColumn;
        private System.Windows.Forms.ColumnHeader serialNumberColumn;
        private System.Windows.Forms.ColumnHeader issuedByColumn;
        private System.Windows.Forms.ColumnHeader senderColumn;
        private System.Windows.Forms.ColumnHeader bearerColumn;
        private System.Windows.Forms.ColumnHeader receiverNameColumn;
        private System.Windows.Forms.ColumnHeader totalAmountColumn;
        private System.Windows.Forms.ColumnHeader currencyColumn;
        private System.Windows.Forms.ToolStripStatusLabel productStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel infoStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel separatorStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel copyrightStatusLabel;
        private System.Windows.Forms.ToolStrip filterToolStrip;
        private System.Windows.Forms.ToolStripLabel searchLabel;
        private System.Windows.Forms.ToolStripButton searchButton;
        private System.Windows.Forms.ToolStripLabel statusFilterLabel;
        private System.Windows.Forms.ToolStripComboBox statusFilterComboBox;
        private System.Windows.Forms.ToolStripLabel toDateLabel;
        private System.Windows.Forms.ToolStripLabel fromDateLabel;
        private System.Windows.Forms.ToolStripLabel lockNumberLabel;
        private System.Windows.Forms.ToolStripComboBox lockNumberComboBox;
        private System.Windows.Forms.ToolStripButton refreshButton;
        private System.Windows.Forms.ToolStripButton upButton;
        private System.Windows.Forms.ToolStripButton resizeButton;
        private System.Windows.Forms.ToolStripButton groupByButton;
        private System.Windows.Forms.ToolStripButton filterButton;
        private System.Windows.Forms.ToolStripButton newFactorButton;
        private System.Windows.Forms.ToolStripButton editFactorButton;
        private System.Windows.Forms.ToolStripButton deleteFactorButton;
        private System.Windows.Forms.ToolStripButton printFactorButton;
        private System.Windows.Forms.ToolStripButton printDepositSlipButton;
        private System.Windows.Forms.ToolStripButton printSimpleDepositSlipButton;
        private System.Windows.Forms.ToolStripButton factorAnswerButton;
        private System.Windows.Forms.ToolStripButton copyFactorButton;
        private System.Windows.Forms.ToolStripButton sendSmsButton;
        private System.Windows.Forms.ToolStripButton moveToArchiveButton;
        private System.Windows.Forms.ToolStripButton moveFromArchiveButton;
        private System.Windows.Forms.ToolStripButton displaySettingsButton;
        private System.Windows.Forms.ToolStripButton printFactorAnswerButton;
        private System.Windows.Forms.ToolStripButton sendToBankButton;
        private System.Windows.Forms.ToolStripButton reportsButton;
        private System.Windows.Forms.ToolStripButton ToolBtn_ConvertToBuy;
        private System.Windows.Forms.ToolStripButton ToolBtn_ConvertToSell;
        private System.Windows.Forms.ToolStripButton ToolBtn_ConvertToTaxpayer;
        private System.Windows.Forms.ToolStripButton ToolBtn_Export;
        private System.Windows.Forms.ToolStripButton ToolBtn_ExportExcel;
        private System.Windows.Forms.ToolStripButton tsbInsertFactors;
        private System.Windows.Forms.ToolStripButton tsbInsertReturns;
        private System.Windows.Forms.ToolStripButton tsbImportExcel;
        private System.Windows.Forms.ToolStripButton tsbNewInCom;
        private System.Windows.Forms.ToolStripButton tsbModifyInCom;
        private System.Windows.Forms.ToolStripButton tsbDeleteInCom;
        private System.Windows.Forms.ToolStripButton tsbNewOutCom;
        private System.Windows.Forms.ToolStripButton tsbModifyOutCom;
        private System.Windows.Forms.ToolStripButton tsbDeleteOutCom;
        private System.Windows.Forms.ToolStripButton tsbMore;
        private System.Windows.Forms.ToolStripButton tsbMoreDate;
        #endregion
    }
}
