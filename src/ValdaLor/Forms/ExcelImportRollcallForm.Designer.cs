namespace ValdaLor.Forms
{
    partial class ExcelImportRollcallForm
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
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.wizard = new ValdaLor.Controls.EasyWizard();
            this.pageFieldsData = new ValdaLor.Controls.EasyWizardPage();
            this.lstFiledsData = new System.Windows.Forms.ListView();
            this.pageFields = new ValdaLor.Controls.EasyWizardPage();
            this.splitFields = new System.Windows.Forms.SplitContainer();
            this.grpRaw = new System.Windows.Forms.GroupBox();
            this.lstRaw = new System.Windows.Forms.ListView();
            this.grpFields = new System.Windows.Forms.GroupBox();
            this.dgvFields = new System.Windows.Forms.DataGridView();
            this.clmFieldName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbColumnName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.pageSettings = new ValdaLor.Controls.EasyWizardPage();
            this.splitSettings = new System.Windows.Forms.SplitContainer();
            this.lstFields = new System.Windows.Forms.ListView();
            this.clmName = new System.Windows.Forms.ColumnHeader();
            this.clmDesc = new System.Windows.Forms.ColumnHeader();
            this.chkUpdate = new System.Windows.Forms.CheckBox();
            this.cmbDateType = new System.Windows.Forms.ComboBox();
            this.lblDateType = new System.Windows.Forms.Label();
            this.cmbSheetName = new System.Windows.Forms.ComboBox();
            this.lblSheetName = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btnFileSelect = new System.Windows.Forms.Button();
            this.lblFile = new System.Windows.Forms.Label();
            this.btnSample = new System.Windows.Forms.Button();
            this.lblSample = new System.Windows.Forms.Label();
            this.pageWelcome = new ValdaLor.Controls.EasyWizardPage();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.pageResult = new ValdaLor.Controls.EasyWizardPage();
            this.lstDB = new System.Windows.Forms.ListView();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblAllTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblAll = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCorrectTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCorrect = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblFaultsTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblFaults = new System.Windows.Forms.ToolStripStatusLabel();
            this.chkDecTime2 = new System.Windows.Forms.CheckBox();
            this.chkDecTime1 = new System.Windows.Forms.CheckBox();
            this.chkIncTime2 = new System.Windows.Forms.CheckBox();
            this.chkIncTime1 = new System.Windows.Forms.CheckBox();
            this.wizard.SuspendLayout();
            this.pageFieldsData.SuspendLayout();
            this.pageFields.SuspendLayout();
            this.splitFields.Panel1.SuspendLayout();
            this.splitFields.Panel2.SuspendLayout();
            this.splitFields.SuspendLayout();
            this.grpRaw.SuspendLayout();
            this.grpFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFields)).BeginInit();
            this.pageSettings.SuspendLayout();
            this.splitSettings.Panel1.SuspendLayout();
            this.splitSettings.Panel2.SuspendLayout();
            this.splitSettings.SuspendLayout();
            this.pageWelcome.SuspendLayout();
            this.pageResult.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard
            // 
            this.wizard.AutoScroll = true;
            this.wizard.BackVisible = true;
            this.wizard.CancelVisible = true;
            this.wizard.Controls.Add(this.pageSettings);
            this.wizard.Controls.Add(this.pageWelcome);
            this.wizard.Controls.Add(this.pageResult);
            this.wizard.Controls.Add(this.pageFieldsData);
            this.wizard.Controls.Add(this.pageFields);
            this.wizard.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizard.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.wizard.HeaderImage = global::TalveBex.Properties.Resources.ValdaLor_64;
            this.wizard.HeaderTitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.wizard.Location = new System.Drawing.Point(0, 0);
            this.wizard.Name = "wizard";
            this.wizard.NextVisible = true;
            this.wizard.Pages.AddRange(new ValdaLor.Controls.EasyWizardPage[] {
            this.pageWelcome,
            this.pageSettings,
            this.pageFields,
            this.pageFieldsData,
            this.pageResult});
            this.wizard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.wizard.Size = new System.Drawing.Size(834, 396);
            this.wizard.TabIndex = 0;
            this.wizard.WelcomeTitleFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.wizard.BeforeSwitchPages += new ValdaLor.Controls.EasyWizard.BeforeSwitchPagesEventHandler(this.Wizard_BeforeSwitchPages);
            this.wizard.AfterSwitchPages += new ValdaLor.Controls.EasyWizard.AfterSwitchPagesEventHandler(this.Wizard_AfterSwitchPages);
            // 
            // pageFieldsData
            // 
            this.pageFieldsData.Controls.Add(this.lstFiledsData);
            this.pageFieldsData.DescriptionForeColor = System.Drawing.Color.Black;
            this.pageFieldsData.Location = new System.Drawing.Point(0, 0);
            this.pageFieldsData.Name = "pageFieldsData";
            this.pageFieldsData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageFieldsData.Size = new System.Drawing.Size(430, 208);
            this.pageFieldsData.TabIndex = 13;
            this.pageFieldsData.TitleForeColor = System.Drawing.Color.Black;
            // 
            // lstFiledsData
            // 
            this.lstFiledsData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstFiledsData.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstFiledsData.FullRowSelect = true;
            this.lstFiledsData.GridLines = true;
            this.lstFiledsData.HideSelection = false;
            this.lstFiledsData.Location = new System.Drawing.Point(0, 63);
            this.lstFiledsData.MultiSelect = false;
            this.lstFiledsData.Name = "lstFiledsData";
            this.lstFiledsData.RightToLeftLayout = true;
            this.lstFiledsData.ShowItemToolTips = true;
            this.lstFiledsData.Size = new System.Drawing.Size(430, 145);
            this.lstFiledsData.TabIndex = 11;
            this.lstFiledsData.UseCompatibleStateImageBehavior = false;
            this.lstFiledsData.View = System.Windows.Forms.View.Details;
            // 
            // pageFields
            // 
            this.pageFields.Controls.Add(this.splitFields);
            this.pageFields.DescriptionForeColor = System.Drawing.Color.Black;
            this.pageFields.Location = new System.Drawing.Point(0, 0);
            this.pageFields.Name = "pageFields";
            this.pageFields.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageFields.Size = new System.Drawing.Size(430, 208);
            this.pageFields.TabIndex = 12;
            this.pageFields.TitleForeColor = System.Drawing.Color.Black;
            // 
            // splitFields
            // 
            this.splitFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitFields.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitFields.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitFields.IsSplitterFixed = true;
            this.splitFields.Location = new System.Drawing.Point(0, 63);
            this.splitFields.Name = "splitFields";
            // 
            // splitFields.Panel1
            // 
            this.splitFields.Panel1.Controls.Add(this.grpRaw);
            this.splitFields.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitFields.Panel2
            // 
            this.splitFields.Panel2.Controls.Add(this.grpFields);
            this.splitFields.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitFields.Size = new System.Drawing.Size(430, 145);
            this.splitFields.SplitterDistance = 149;
            this.splitFields.SplitterWidth = 1;
            this.splitFields.TabIndex = 1;
            // 
            // grpRaw
            // 
            this.grpRaw.Controls.Add(this.lstRaw);
            this.grpRaw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRaw.Location = new System.Drawing.Point(0, 0);
            this.grpRaw.Name = "grpRaw";
            this.grpRaw.Size = new System.Drawing.Size(149, 145);
            this.grpRaw.TabIndex = 0;
            this.grpRaw.TabStop = false;
            // 
            // lstRaw
            // 
            this.lstRaw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstRaw.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstRaw.FullRowSelect = true;
            this.lstRaw.GridLines = true;
            this.lstRaw.HideSelection = false;
            this.lstRaw.Location = new System.Drawing.Point(3, 17);
            this.lstRaw.MultiSelect = false;
            this.lstRaw.Name = "lstRaw";
            this.lstRaw.RightToLeftLayout = true;
            this.lstRaw.Size = new System.Drawing.Size(143, 125);
            this.lstRaw.TabIndex = 5;
            this.lstRaw.UseCompatibleStateImageBehavior = false;
            this.lstRaw.View = System.Windows.Forms.View.Details;
            // 
            // grpFields
            // 
            this.grpFields.Controls.Add(this.dgvFields);
            this.grpFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFields.Location = new System.Drawing.Point(0, 0);
            this.grpFields.Name = "grpFields";
            this.grpFields.Size = new System.Drawing.Size(280, 145);
            this.grpFields.TabIndex = 0;
            this.grpFields.TabStop = false;
            // 
            // dgvFields
            // 
            this.dgvFields.AllowUserToAddRows = false;
            this.dgvFields.AllowUserToDeleteRows = false;
            this.dgvFields.AllowUserToResizeRows = false;
            this.dgvFields.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFields.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmFieldName,
            this.cmbColumnName});
            this.dgvFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFields.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvFields.Location = new System.Drawing.Point(3, 17);
            this.dgvFields.MultiSelect = false;
            this.dgvFields.Name = "dgvFields";
            this.dgvFields.RowHeadersVisible = false;
            this.dgvFields.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvFields.ShowCellErrors = false;
            this.dgvFields.ShowEditingIcon = false;
            this.dgvFields.Size = new System.Drawing.Size(274, 125);
            this.dgvFields.TabIndex = 3;
            // 
            // clmFieldName
            // 
            this.clmFieldName.Name = "clmFieldName";
            this.clmFieldName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cmbColumnName
            // 
            this.cmbColumnName.Name = "cmbColumnName";
            this.cmbColumnName.Width = 140;
            // 
            // pageSettings
            // 
            this.pageSettings.Controls.Add(this.splitSettings);
            this.pageSettings.DescriptionForeColor = System.Drawing.Color.Black;
            this.pageSettings.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageSettings.Location = new System.Drawing.Point(0, 0);
            this.pageSettings.Name = "pageSettings";
            this.pageSettings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageSettings.Size = new System.Drawing.Size(834, 348);
            this.pageSettings.TabIndex = 11;
            this.pageSettings.TitleForeColor = System.Drawing.Color.Black;
            // 
            // splitSettings
            // 
            this.splitSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitSettings.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitSettings.IsSplitterFixed = true;
            this.splitSettings.Location = new System.Drawing.Point(0, 63);
            this.splitSettings.Name = "splitSettings";
            // 
            // splitSettings.Panel1
            // 
            this.splitSettings.Panel1.Controls.Add(this.lstFields);
            this.splitSettings.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitSettings.Panel2
            // 
            this.splitSettings.Panel2.Controls.Add(this.chkDecTime2);
            this.splitSettings.Panel2.Controls.Add(this.chkDecTime1);
            this.splitSettings.Panel2.Controls.Add(this.chkIncTime2);
            this.splitSettings.Panel2.Controls.Add(this.chkIncTime1);
            this.splitSettings.Panel2.Controls.Add(this.chkUpdate);
            this.splitSettings.Panel2.Controls.Add(this.cmbDateType);
            this.splitSettings.Panel2.Controls.Add(this.lblDateType);
            this.splitSettings.Panel2.Controls.Add(this.cmbSheetName);
            this.splitSettings.Panel2.Controls.Add(this.lblSheetName);
            this.splitSettings.Panel2.Controls.Add(this.txtFile);
            this.splitSettings.Panel2.Controls.Add(this.btnFileSelect);
            this.splitSettings.Panel2.Controls.Add(this.lblFile);
            this.splitSettings.Panel2.Controls.Add(this.btnSample);
            this.splitSettings.Panel2.Controls.Add(this.lblSample);
            this.splitSettings.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitSettings.Size = new System.Drawing.Size(834, 285);
            this.splitSettings.SplitterDistance = 503;
            this.splitSettings.SplitterWidth = 1;
            this.splitSettings.TabIndex = 0;
            // 
            // lstFields
            // 
            this.lstFields.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmName,
            this.clmDesc});
            this.lstFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstFields.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstFields.FullRowSelect = true;
            this.lstFields.GridLines = true;
            this.lstFields.HideSelection = false;
            this.lstFields.LabelWrap = false;
            this.lstFields.Location = new System.Drawing.Point(0, 0);
            this.lstFields.Name = "lstFields";
            this.lstFields.RightToLeftLayout = true;
            this.lstFields.Size = new System.Drawing.Size(503, 285);
            this.lstFields.TabIndex = 4;
            this.lstFields.UseCompatibleStateImageBehavior = false;
            this.lstFields.View = System.Windows.Forms.View.Details;
            // 
            // clmName
            // 
            this.clmName.Width = 100;
            // 
            // clmDesc
            // 
            this.clmDesc.Width = 356;
            // 
            // chkUpdate
            // 
            this.chkUpdate.AutoSize = true;
            this.chkUpdate.Location = new System.Drawing.Point(20, 42);
            this.chkUpdate.Name = "chkUpdate";
            this.chkUpdate.Size = new System.Drawing.Size(154, 17);
            this.chkUpdate.TabIndex = 22;
            this.chkUpdate.UseVisualStyleBackColor = true;
            // 
            // cmbDateType
            // 
            this.cmbDateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateType.FormattingEnabled = true;
            this.cmbDateType.Items.AddRange(new object[] {
            "شمسي",
            "ميلادي"});
            this.cmbDateType.Location = new System.Drawing.Point(12, 15);
            this.cmbDateType.Name = "cmbDateType";
            this.cmbDateType.Size = new System.Drawing.Size(162, 21);
            this.cmbDateType.TabIndex = 21;
            // 
            // lblDateType
            // 
            this.lblDateType.AutoSize = true;
            this.lblDateType.Location = new System.Drawing.Point(180, 18);
            this.lblDateType.Name = "lblDateType";
            this.lblDateType.Size = new System.Drawing.Size(50, 13);
            this.lblDateType.TabIndex = 20;
            // 
            // cmbSheetName
            // 
            this.cmbSheetName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSheetName.FormattingEnabled = true;
            this.cmbSheetName.Location = new System.Drawing.Point(12, 161);
            this.cmbSheetName.Name = "cmbSheetName";
            this.cmbSheetName.Size = new System.Drawing.Size(162, 21);
            this.cmbSheetName.TabIndex = 19;
            // 
            // lblSheetName
            // 
            this.lblSheetName.AutoSize = true;
            this.lblSheetName.Location = new System.Drawing.Point(180, 164);
            this.lblSheetName.Name = "lblSheetName";
            this.lblSheetName.Size = new System.Drawing.Size(81, 13);
            this.lblSheetName.TabIndex = 18;
            // 
            // txtFile
            // 
            this.txtFile.BackColor = System.Drawing.SystemColors.Info;
            this.txtFile.Location = new System.Drawing.Point(12, 123);
            this.txtFile.Name = "txtFile";
            this.txtFile.ReadOnly = true;
            this.txtFile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFile.Size = new System.Drawing.Size(286, 21);
            this.txtFile.TabIndex = 16;
            // 
            // btnFileSelect
            // 
            this.btnFileSelect.Location = new System.Drawing.Point(12, 94);
            this.btnFileSelect.Name = "btnFileSelect";
            this.btnFileSelect.Size = new System.Drawing.Size(162, 23);
            this.btnFileSelect.TabIndex = 15;
            this.btnFileSelect.UseVisualStyleBackColor = true;
            this.btnFileSelect.Click += new System.EventHandler(this.btnFileSelect_Click);
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(180, 99);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(91, 13);
            this.lblFile.TabIndex = 17;
            // 
            // btnSample
            // 
            this.btnSample.Location = new System.Drawing.Point(12, 65);
            this.btnSample.Name = "btnSample";
            this.btnSample.Size = new System.Drawing.Size(162, 23);
            this.btnSample.TabIndex = 13;
            this.btnSample.UseVisualStyleBackColor = true;
            this.btnSample.Click += new System.EventHandler(this.btnSample_Click);
            // 
            // lblSample
            // 
            this.lblSample.AutoSize = true;
            this.lblSample.Location = new System.Drawing.Point(180, 70);
            this.lblSample.Name = "lblSample";
            this.lblSample.Size = new System.Drawing.Size(121, 13);
            this.lblSample.TabIndex = 14;
            // 
            // pageWelcome
            // 
            this.pageWelcome.Controls.Add(this.webBrowser);
            this.pageWelcome.DescriptionForeColor = System.Drawing.Color.Black;
            this.pageWelcome.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pageWelcome.Location = new System.Drawing.Point(0, 0);
            this.pageWelcome.Name = "pageWelcome";
            this.pageWelcome.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageWelcome.Size = new System.Drawing.Size(834, 348);
            this.pageWelcome.TabIndex = 10;
            this.pageWelcome.TitleForeColor = System.Drawing.Color.Black;
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.webBrowser.Location = new System.Drawing.Point(0, 65);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(834, 283);
            this.webBrowser.TabIndex = 2;
            // 
            // pageResult
            // 
            this.pageResult.Controls.Add(this.lstDB);
            this.pageResult.Controls.Add(this.statusStrip);
            this.pageResult.DescriptionForeColor = System.Drawing.Color.Black;
            this.pageResult.Location = new System.Drawing.Point(0, 0);
            this.pageResult.Name = "pageResult";
            this.pageResult.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageResult.Size = new System.Drawing.Size(834, 348);
            this.pageResult.TabIndex = 14;
            this.pageResult.TitleForeColor = System.Drawing.Color.Black;
            // 
            // lstDB
            // 
            this.lstDB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstDB.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstDB.FullRowSelect = true;
            this.lstDB.GridLines = true;
            this.lstDB.HideSelection = false;
            this.lstDB.Location = new System.Drawing.Point(0, 63);
            this.lstDB.MultiSelect = false;
            this.lstDB.Name = "lstDB";
            this.lstDB.RightToLeftLayout = true;
            this.lstDB.ShowItemToolTips = true;
            this.lstDB.Size = new System.Drawing.Size(834, 263);
            this.lstDB.TabIndex = 10;
            this.lstDB.UseCompatibleStateImageBehavior = false;
            this.lstDB.View = System.Windows.Forms.View.Details;
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblAllTitle,
            this.lblAll,
            this.lblCorrectTitle,
            this.lblCorrect,
            this.lblFaultsTitle,
            this.lblFaults});
            this.statusStrip.Location = new System.Drawing.Point(0, 326);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(834, 22);
            this.statusStrip.TabIndex = 9;
            // 
            // lblAllTitle
            // 
            this.lblAllTitle.Name = "lblAllTitle";
            this.lblAllTitle.Size = new System.Drawing.Size(96, 17);
            // 
            // lblAll
            // 
            this.lblAll.Name = "lblAll";
            this.lblAll.Size = new System.Drawing.Size(32, 17);
            // 
            // lblCorrectTitle
            // 
            this.lblCorrectTitle.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.lblCorrectTitle.Name = "lblCorrectTitle";
            this.lblCorrectTitle.Size = new System.Drawing.Size(120, 17);
            // 
            // lblCorrect
            // 
            this.lblCorrect.Name = "lblCorrect";
            this.lblCorrect.Size = new System.Drawing.Size(32, 17);
            // 
            // lblFaultsTitle
            // 
            this.lblFaultsTitle.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.lblFaultsTitle.Name = "lblFaultsTitle";
            this.lblFaultsTitle.Size = new System.Drawing.Size(145, 17);
            // 
            // lblFaults
            // 
            this.lblFaults.Name = "lblFaults";
            this.lblFaults.Size = new System.Drawing.Size(32, 17);
            // 
            // chkDecTime2
            // 
            this.chkDecTime2.AutoSize = true;
            this.chkDecTime2.Location = new System.Drawing.Point(31, 257);
            this.chkDecTime2.Name = "chkDecTime2";
            this.chkDecTime2.Size = new System.Drawing.Size(143, 17);
            this.chkDecTime2.TabIndex = 30;
            this.chkDecTime2.UseVisualStyleBackColor = true;
            // 
            // chkDecTime1
            // 
            this.chkDecTime1.AutoSize = true;
            this.chkDecTime1.Location = new System.Drawing.Point(36, 234);
            this.chkDecTime1.Name = "chkDecTime1";
            this.chkDecTime1.Size = new System.Drawing.Size(138, 17);
            this.chkDecTime1.TabIndex = 29;
            this.chkDecTime1.UseVisualStyleBackColor = true;
            // 
            // chkIncTime2
            // 
            this.chkIncTime2.AutoSize = true;
            this.chkIncTime2.Location = new System.Drawing.Point(27, 211);
            this.chkIncTime2.Name = "chkIncTime2";
            this.chkIncTime2.Size = new System.Drawing.Size(147, 17);
            this.chkIncTime2.TabIndex = 28;
            this.chkIncTime2.UseVisualStyleBackColor = true;
            // 
            // chkIncTime1
            // 
            this.chkIncTime1.AutoSize = true;
            this.chkIncTime1.Location = new System.Drawing.Point(32, 188);
            this.chkIncTime1.Name = "chkIncTime1";
            this.chkIncTime1.Size = new System.Drawing.Size(142, 17);
            this.chkIncTime1.TabIndex = 27;
            this.chkIncTime1.UseVisualStyleBackColor = true;
            // 
            // ExcelImportRollcallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 396);
            this.Controls.Add(this.wizard);
            this.MinimumSize = new System.Drawing.Size(850, 434);
            this.Name = "ExcelImportRollcallForm";
            this.Load += new System.EventHandler(this.frmImportExcel_Load);
            this.wizard.ResumeLayout(false);
            this.pageFieldsData.ResumeLayout(false);
            this.pageFields.ResumeLayout(false);
            this.splitFields.Panel1.ResumeLayout(false);
            this.splitFields.Panel2.ResumeLayout(false);
            this.splitFields.ResumeLayout(false);
            this.grpRaw.ResumeLayout(false);
            this.grpFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFields)).EndInit();
            this.pageSettings.ResumeLayout(false);
            this.splitSettings.Panel1.ResumeLayout(false);
            this.splitSettings.Panel2.ResumeLayout(false);
            this.splitSettings.Panel2.PerformLayout();
            this.splitSettings.ResumeLayout(false);
            this.pageWelcome.ResumeLayout(false);
            this.pageResult.ResumeLayout(false);
            this.pageResult.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
        }

        private ValdaLor.Controls.EasyWizard wizard;
        private ValdaLor.Controls.EasyWizardPage pageSettings;
        private ValdaLor.Controls.EasyWizardPage pageWelcome;
        private ValdaLor.Controls.EasyWizardPage pageFields;
        private System.Windows.Forms.SplitContainer splitSettings;
        private System.Windows.Forms.ListView lstFields;
        private System.Windows.Forms.ColumnHeader clmName;
        private System.Windows.Forms.ColumnHeader clmDesc;
        private System.Windows.Forms.Button btnSample;
        private System.Windows.Forms.Label lblSample;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.Button btnFileSelect;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.Label lblSheetName;
        private System.Windows.Forms.ComboBox cmbSheetName;
        private System.Windows.Forms.ComboBox cmbDateType;
        private System.Windows.Forms.Label lblDateType;
        private System.Windows.Forms.SplitContainer splitFields;
        private System.Windows.Forms.GroupBox grpRaw;
        private System.Windows.Forms.ListView lstRaw;
        private ValdaLor.Controls.EasyWizardPage pageFieldsData;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.Windows.Forms.GroupBox grpFields;
        private System.Windows.Forms.DataGridView dgvFields;
        private System.Windows.Forms.CheckBox chkUpdate;
        private ValdaLor.Controls.EasyWizardPage pageResult;
        private System.Windows.Forms.ListView lstDB;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblAllTitle;
        private System.Windows.Forms.ToolStripStatusLabel lblAll;
        private System.Windows.Forms.ToolStripStatusLabel lblCorrectTitle;
        private System.Windows.Forms.ToolStripStatusLabel lblCorrect;
        private System.Windows.Forms.ToolStripStatusLabel lblFaultsTitle;
        private System.Windows.Forms.ToolStripStatusLabel lblFaults;
        private System.Windows.Forms.ListView lstFiledsData;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFieldName;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmbColumnName;
        private System.Windows.Forms.CheckBox chkDecTime2;
        private System.Windows.Forms.CheckBox chkDecTime1;
        private System.Windows.Forms.CheckBox chkIncTime2;
        private System.Windows.Forms.CheckBox chkIncTime1;
    }
}
