namespace TalveBex.Work
{
    partial class WorkDailyListForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkDailyListForm));
            this.ListViewDaily = new System.Windows.Forms.ListView();
            this.columnHeaderStaffCode = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPersonnelsCode = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDescription = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPersian = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEnglish = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDate2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDay = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDay2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStaff = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUnit = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBook = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderIsConfirmed = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderOvertimeConfirm = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderOvertimeJustified = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAbsence = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderIsAbsence = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderVacation = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMission = new System.Windows.Forms.ColumnHeader();
            this.ToolbarSearch = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelSearch = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxSearch = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSplitButtonAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabelShowAll = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabelLeftOuter = new System.Windows.Forms.ToolStripLabel();
            this.toolStripDateTimeDay = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripButtonRefrech = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonHideSplitButtonHeader = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAutoSizeColumn = new System.Windows.Forms.ToolStripButton();
            this.ToolbarMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorMenu = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonExitDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonConfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonVacation = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAbsence = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonMission = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddGroup = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonExitGroup = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSettings = new System.Windows.Forms.ToolStripButton();
            this.StatusStripMain = new System.Windows.Forms.ToolStrip();
            this.statusLabelCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSeparatorStaff = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelStaff = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxStaff = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonSearchStaff = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabelExitGroup = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxGroups = new System.Windows.Forms.ToolStripComboBox();
            this.statusCheckboxRaw = new ValdaLor.Controls.ToolStripCheckBox();
            this.statusCheckboxBanned = new ValdaLor.Controls.ToolStripCheckBox();
            this.statusCheckboxOvertimeMore = new ValdaLor.Controls.ToolStripCheckBox();
            this.statusCheckboxDelayMore = new ValdaLor.Controls.ToolStripCheckBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelInfo = new System.Windows.Forms.ToolStripLabel();
            this.ToolbarSearch.SuspendLayout();
            this.ToolbarMain.SuspendLayout();
            this.StatusStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListViewDaily
            // 
            this.ListViewDaily.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderStaffCode,
            this.columnHeaderPersonnelsCode,
            this.columnHeaderDescription,
            this.columnHeaderPersian,
            this.columnHeaderEnglish,
            this.columnHeaderDate2,
            this.columnHeaderDay,
            this.columnHeaderDay2,
            this.columnHeaderStaff,
            this.columnHeaderUnit,
            this.columnHeaderBook,
            this.columnHeaderIsConfirmed,
            this.columnHeaderOvertimeConfirm,
            this.columnHeaderOvertimeJustified,
            this.columnHeaderAbsence,
            this.columnHeaderIsAbsence,
            this.columnHeaderVacation,
            this.columnHeaderMission});
            this.ListViewDaily.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListViewDaily.FullRowSelect = true;
            this.ListViewDaily.GridLines = true;
            this.ListViewDaily.HideSelection = false;
            this.ListViewDaily.Location = new System.Drawing.Point(0, 94);
            this.ListViewDaily.Name = "ListViewDaily";
            this.ListViewDaily.RightToLeftLayout = true;
            this.ListViewDaily.Size = new System.Drawing.Size(1234, 267);
            this.ListViewDaily.TabIndex = 11;
            this.ListViewDaily.UseCompatibleStateImageBehavior = false;
            this.ListViewDaily.View = System.Windows.Forms.View.Details;
            this.ListViewDaily.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListViewDaily_ColumnClick);
            this.ListViewDaily.SelectedIndexChanged += new System.EventHandler(this.ListViewDaily_SelectedIndexChanged);
            // 
            // columnHeaderStaffCode
            // 
            this.columnHeaderStaffCode.Text = "کد پرسنل";
            this.columnHeaderStaffCode.Width = 100;
            // 
            // columnHeaderPersonnelsCode
            // 
            this.columnHeaderPersonnelsCode.Text = "شماره پرسنلی";
            this.columnHeaderPersonnelsCode.Width = 80;
            // 
            // columnHeaderDescription
            // 
            this.columnHeaderDescription.Text = "توضیحات";
            // 
            // columnHeaderPersian
            // 
            this.columnHeaderPersian.Text = "تاریخ";
            this.columnHeaderPersian.Width = 80;
            // 
            // columnHeaderEnglish
            // 
            this.columnHeaderEnglish.Text = "روز";
            this.columnHeaderEnglish.Width = 45;
            // 
            // columnHeaderDate2
            // 
            this.columnHeaderDate2.Text = "روز تعطیل";
            this.columnHeaderDate2.Width = 45;
            // 
            // columnHeaderDay
            // 
            this.columnHeaderDay.Text = "مجموعه شغلی";
            // 
            // columnHeaderDay2
            // 
            this.columnHeaderDay2.Text = "مجموعه شغلی";
            this.columnHeaderDay2.Width = 80;
            // 
            // columnHeaderStaff
            // 
            this.columnHeaderStaff.Text = "پرسنل";
            this.columnHeaderStaff.Width = 80;
            // 
            // columnHeaderUnit
            // 
            this.columnHeaderUnit.Text = "واحد";
            this.columnHeaderUnit.Width = 71;
            // 
            // columnHeaderBook
            // 
            this.columnHeaderBook.Text = "کارت";
            this.columnHeaderBook.Width = 76;
            // 
            // columnHeaderIsConfirmed
            // 
            this.columnHeaderIsConfirmed.Text = "تاییدی";
            this.columnHeaderIsConfirmed.Width = 57;
            // 
            // columnHeaderOvertimeConfirm
            // 
            this.columnHeaderOvertimeConfirm.Text = "ر. تایید شده";
            this.columnHeaderOvertimeConfirm.Width = 49;
            // 
            // columnHeaderOvertimeJustified
            // 
            this.columnHeaderOvertimeJustified.Text = "ر. تایید نشده";
            this.columnHeaderOvertimeJustified.Width = 51;
            // 
            // columnHeaderAbsence
            // 
            this.columnHeaderAbsence.Text = "غ. مجاز شده";
            this.columnHeaderAbsence.Width = 53;
            // 
            // columnHeaderIsAbsence
            // 
            this.columnHeaderIsAbsence.Text = "غ. موجه";
            this.columnHeaderIsAbsence.Width = 88;
            // 
            // columnHeaderVacation
            // 
            this.columnHeaderVacation.Text = "مرخصی";
            this.columnHeaderVacation.Width = 56;
            // 
            // columnHeaderMission
            // 
            this.columnHeaderMission.Text = "ماموریت";
            this.columnHeaderMission.Width = 56;
            // 
            // ToolbarSearch
            // 
            this.ToolbarSearch.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolbarSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelSearch,
            this.toolStripTextBoxSearch,
            this.toolStripSplitButtonAll,
            this.toolStripLabelShowAll,
            this.toolStripLabelLeftOuter,
            this.toolStripDateTimeDay,
            this.toolStripButtonRefrech,
            this.toolStripButtonHideSplitButtonHeader,
            this.toolStripButtonAutoSizeColumn});
            this.ToolbarSearch.Location = new System.Drawing.Point(0, 69);
            this.ToolbarSearch.Name = "ToolbarSearch";
            this.ToolbarSearch.Size = new System.Drawing.Size(1234, 25);
            this.ToolbarSearch.TabIndex = 12;
            this.ToolbarSearch.Text = "toolStrip1";
            // 
            // toolStripLabelSearch
            // 
            this.toolStripLabelSearch.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabelSearch.Name = "toolStripLabelSearch";
            this.toolStripLabelSearch.Size = new System.Drawing.Size(49, 22);
            this.toolStripLabelSearch.Text = "جستجو : ";
            // 
            // toolStripTextBoxSearch
            // 
            this.toolStripTextBoxSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripTextBoxSearch.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripTextBoxSearch.Name = "toolStripTextBoxSearch";
            this.toolStripTextBoxSearch.Size = new System.Drawing.Size(100, 25);
            this.toolStripTextBoxSearch.TextChanged += new System.EventHandler(this.toolStripTextBoxSearch_TextChanged);
            // 
            // toolStripSplitButtonAll
            // 
            this.toolStripSplitButtonAll.Image = global::TalveBex.Properties.Resources.Search_16;
            this.toolStripSplitButtonAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButtonAll.Name = "toolStripSplitButtonAll";
            this.toolStripSplitButtonAll.Size = new System.Drawing.Size(65, 22);
            this.toolStripSplitButtonAll.Text = "همه موارد";
            this.toolStripSplitButtonAll.Visible = false;
            this.toolStripSplitButtonAll.Click += new System.EventHandler(this.toolStripSplitButtonAll_Click);
            // 
            // toolStripLabelShowAll
            // 
            this.toolStripLabelShowAll.Name = "toolStripLabelShowAll";
            this.toolStripLabelShowAll.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabelShowAll.Text = "از : ";
            this.toolStripLabelShowAll.Visible = false;
            // 
            // toolStripLabelLeftOuter
            // 
            this.toolStripLabelLeftOuter.Name = "toolStripLabelLeftOuter";
            this.toolStripLabelLeftOuter.Size = new System.Drawing.Size(33, 22);
            this.toolStripLabelLeftOuter.Text = "تاریخ :";
            // 
            // toolStripDateTimeDay
            // 
            this.toolStripDateTimeDay.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripDateTimeDay.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripDateTimeDay.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toolStripDateTimeDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripDateTimeDay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.toolStripDateTimeDay.Name = "toolStripDateTimeDay";
            this.toolStripDateTimeDay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripDateTimeDay.Size = new System.Drawing.Size(100, 22);
            this.toolStripDateTimeDay.UsePersianFormat = true;
            // 
            // toolStripButtonRefrech
            // 
            this.toolStripButtonRefrech.Image = global::TalveBex.Properties.Resources.Refresh_16;
            this.toolStripButtonRefrech.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRefrech.Name = "toolStripButtonRefrech";
            this.toolStripButtonRefrech.Size = new System.Drawing.Size(91, 22);
            this.toolStripButtonRefrech.Text = "نمایش مجدد";
            this.toolStripButtonRefrech.ToolTipText = "کلید ترکیبی CTRL+F5";
            this.toolStripButtonRefrech.Click += new System.EventHandler(this.toolStripButtonRefrech_Click);
            // 
            // toolStripButtonHideSplitButtonHeader
            // 
            this.toolStripButtonHideSplitButtonHeader.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonHideSplitButtonHeader.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonHideSplitButtonHeader.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.toolStripButtonHideSplitButtonHeader.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonHideSplitButtonHeader.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHideSplitButtonHeader.Name = "toolStripButtonHideSplitButtonHeader";
            this.toolStripButtonHideSplitButtonHeader.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonHideSplitButtonHeader.Click += new System.EventHandler(this.toolStripButtonHideSplitButtonHeader_Click);
            // 
            // toolStripButtonAutoSizeColumn
            // 
            this.toolStripButtonAutoSizeColumn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonAutoSizeColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAutoSizeColumn.Image = global::TalveBex.Properties.Resources.Resize_16;
            this.toolStripButtonAutoSizeColumn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonAutoSizeColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAutoSizeColumn.Name = "toolStripButtonAutoSizeColumn";
            this.toolStripButtonAutoSizeColumn.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAutoSizeColumn.Text = "اندازه خودکار ستونها";
            this.toolStripButtonAutoSizeColumn.Click += new System.EventHandler(this.toolStripButtonAutoSizeColumn_Click);
            // 
            // ToolbarMain
            // 
            this.ToolbarMain.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolbarMain.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.ToolbarMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAdd,
            this.toolStripButtonEdit,
            this.toolStripButtonDelete,
            this.toolStripButtonSearch,
            this.toolStripButtonExit,
            this.toolStripSeparatorMenu,
            this.toolStripButtonExitDelete,
            this.toolStripButtonConfirm,
            this.toolStripButtonVacation,
            this.toolStripButtonAbsence,
            this.toolStripSeparator2,
            this.toolStripButtonMission,
            this.toolStripButtonAddGroup,
            this.toolStripButtonExitGroup,
            this.toolStripButtonSettings});
            this.ToolbarMain.Location = new System.Drawing.Point(0, 0);
            this.ToolbarMain.Name = "ToolbarMain";
            this.ToolbarMain.Size = new System.Drawing.Size(1234, 69);
            this.ToolbarMain.TabIndex = 10;
            this.ToolbarMain.Text = "toolStrip2";
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.Image = global::TalveBex.Properties.Resources.FolderDown_48;
            this.toolStripButtonAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new System.Drawing.Size(52, 66);
            this.toolStripButtonAdd.Text = "افزودن";
            this.toolStripButtonAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAdd.ToolTipText = "کلید ترکیبی Ctrl+I";
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.Enabled = false;
            this.toolStripButtonEdit.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
            this.toolStripButtonEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new System.Drawing.Size(70, 66);
            this.toolStripButtonEdit.Text = "ویرایش";
            this.toolStripButtonEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonEdit.ToolTipText = "کلید ترکیبی Ctrl+O";
            this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButtonExitEntry_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.Image = global::TalveBex.Properties.Resources.FolderUp_48;
            this.toolStripButtonDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(52, 66);
            this.toolStripButtonDelete.Text = "لغو ورود";
            this.toolStripButtonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDelete.ToolTipText = "کلید ترکیبی Ctrl+D";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonEditEntry_Click);
            // 
            // toolStripButtonSearch
            // 
            this.toolStripButtonSearch.Image = global::TalveBex.Properties.Resources.FolderDown_48;
            this.toolStripButtonSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSearch.Name = "toolStripButtonSearch";
            this.toolStripButtonSearch.Size = new System.Drawing.Size(53, 66);
            this.toolStripButtonSearch.Text = "دریافت ورود";
            this.toolStripButtonSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonSearch.ToolTipText = "کلید ترکیبی Ctrl+J";
            this.toolStripButtonSearch.Click += new System.EventHandler(this.toolStripButtonEntryPatial_Click);
            // 
            // toolStripButtonExit
            // 
            this.toolStripButtonExit.Image = global::TalveBex.Properties.Resources.FolderUp_48;
            this.toolStripButtonExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExit.Name = "toolStripButtonExit";
            this.toolStripButtonExit.Size = new System.Drawing.Size(58, 66);
            this.toolStripButtonExit.Text = "لغو خروج";
            this.toolStripButtonExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonExit.ToolTipText = "کلید ترکیبی Ctrl+Q";
            this.toolStripButtonExit.Click += new System.EventHandler(this.toolStripButtonExitPartial_Click);
            // 
            // toolStripSeparatorMenu
            // 
            this.toolStripSeparatorMenu.Name = "toolStripSeparatorMenu";
            this.toolStripSeparatorMenu.Size = new System.Drawing.Size(6, 69);
            // 
            // toolStripButtonExitDelete
            // 
            this.toolStripButtonExitDelete.Enabled = false;
            this.toolStripButtonExitDelete.Image = global::TalveBex.Properties.Resources.FolderDelete_48;
            this.toolStripButtonExitDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonExitDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExitDelete.Name = "toolStripButtonExitDelete";
            this.toolStripButtonExitDelete.Size = new System.Drawing.Size(52, 66);
            this.toolStripButtonExitDelete.Text = "لغو";
            this.toolStripButtonExitDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonExitDelete.ToolTipText = "کلید ترکیبی Ctrl+F";
            this.toolStripButtonExitDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripButtonConfirm
            // 
            this.toolStripButtonConfirm.Image = global::TalveBex.Properties.Resources.FolderAdd_48;
            this.toolStripButtonConfirm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConfirm.Name = "toolStripButtonConfirm";
            this.toolStripButtonConfirm.Size = new System.Drawing.Size(52, 66);
            this.toolStripButtonConfirm.Text = "تایید";
            this.toolStripButtonConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonConfirm.ToolTipText = "کلید ترکیبی Ctrl+M";
            this.toolStripButtonConfirm.Click += new System.EventHandler(this.toolStripButtonMission_Click);
            // 
            // toolStripButtonVacation
            // 
            this.toolStripButtonVacation.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
            this.toolStripButtonVacation.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonVacation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonVacation.Name = "toolStripButtonVacation";
            this.toolStripButtonVacation.Size = new System.Drawing.Size(52, 66);
            this.toolStripButtonVacation.Text = "مرخصی";
            this.toolStripButtonVacation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonVacation.ToolTipText = "کلید ترکیبی Ctrl+V";
            this.toolStripButtonVacation.Click += new System.EventHandler(this.toolStripButtonVacation_Click);
            // 
            // toolStripButtonAbsence
            // 
            this.toolStripButtonAbsence.Image = global::TalveBex.Properties.Resources.FolderCancel_48;
            this.toolStripButtonAbsence.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonAbsence.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAbsence.Name = "toolStripButtonAbsence";
            this.toolStripButtonAbsence.Size = new System.Drawing.Size(52, 66);
            this.toolStripButtonAbsence.Text = "غیبت";
            this.toolStripButtonAbsence.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAbsence.ToolTipText = "کلید ترکیبی Ctrl+A";
            this.toolStripButtonAbsence.Click += new System.EventHandler(this.toolStripButtonAbsence_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 69);
            // 
            // toolStripButtonMission
            // 
            this.toolStripButtonMission.Image = global::TalveBex.Properties.Resources.FolderDown_48;
            this.toolStripButtonMission.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonMission.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMission.Name = "toolStripButtonMission";
            this.toolStripButtonMission.Size = new System.Drawing.Size(71, 66);
            this.toolStripButtonMission.Text = "ماموریت ثبت";
            this.toolStripButtonMission.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonMission.ToolTipText = "کلید ترکیبی Ctrl+L";
            this.toolStripButtonMission.Click += new System.EventHandler(this.toolStripButtonAddGroup_Click);
            // 
            // toolStripButtonAddGroup
            // 
            this.toolStripButtonAddGroup.Image = global::TalveBex.Properties.Resources.FolderUp_48;
            this.toolStripButtonAddGroup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonAddGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddGroup.Name = "toolStripButtonAddGroup";
            this.toolStripButtonAddGroup.Size = new System.Drawing.Size(76, 66);
            this.toolStripButtonAddGroup.Text = "ورود گروهی";
            this.toolStripButtonAddGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAddGroup.ToolTipText = "کلید ترکیبی Ctrl+H";
            this.toolStripButtonAddGroup.Click += new System.EventHandler(this.toolStripButtonExitGroup_Click);
            // 
            // toolStripButtonExitGroup
            // 
            this.toolStripButtonExitGroup.Image = global::TalveBex.Properties.Resources.FolderExcel_48;
            this.toolStripButtonExitGroup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonExitGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExitGroup.Name = "toolStripButtonExitGroup";
            this.toolStripButtonExitGroup.Size = new System.Drawing.Size(77, 66);
            this.toolStripButtonExitGroup.Text = "خروج گروهی";
            this.toolStripButtonExitGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonExitGroup.ToolTipText = "کلید ترکیبی Ctrl+X";
            this.toolStripButtonExitGroup.Click += new System.EventHandler(this.toolStripButtonConfirm_Click);
            // 
            // toolStripButtonSettings
            // 
            this.toolStripButtonSettings.Image = global::TalveBex.Properties.Resources.FolderDown_48;
            this.toolStripButtonSettings.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSettings.Name = "toolStripButtonSettings";
            this.toolStripButtonSettings.Size = new System.Drawing.Size(74, 66);
            this.toolStripButtonSettings.Text = "فایل دستگاه";
            this.toolStripButtonSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonSettings.ToolTipText = "کلید ترکیبی Ctrl+T";
            this.toolStripButtonSettings.Click += new System.EventHandler(this.toolStripButtonSettings_Click);
            // 
            // StatusStripMain
            // 
            this.StatusStripMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusStripMain.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabelCount,
            this.toolStripSeparatorStaff,
            this.toolStripLabelStaff,
            this.toolStripTextBoxStaff,
            this.toolStripButtonSearchStaff,
            this.toolStripLabelExitGroup,
            this.toolStripComboBoxGroups,
            this.statusCheckboxRaw,
            this.statusCheckboxBanned,
            this.statusCheckboxOvertimeMore,
            this.statusCheckboxDelayMore,
            this.toolStripSeparator1,
            this.toolStripLabelInfo});
            this.StatusStripMain.Location = new System.Drawing.Point(0, 361);
            this.StatusStripMain.Name = "StatusStripMain";
            this.StatusStripMain.Size = new System.Drawing.Size(1234, 25);
            this.StatusStripMain.TabIndex = 15;
            this.StatusStripMain.Text = "toolStrip3";
            // 
            // statusLabelCount
            // 
            this.statusLabelCount.Name = "statusLabelCount";
            this.statusLabelCount.Size = new System.Drawing.Size(77, 20);
            this.statusLabelCount.Text = "تعداد رکورد : ";
            // 
            // toolStripSeparatorStaff
            // 
            this.toolStripSeparatorStaff.Name = "toolStripSeparatorStaff";
            this.toolStripSeparatorStaff.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelStaff
            // 
            this.toolStripLabelStaff.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabelStaff.Name = "toolStripLabelStaff";
            this.toolStripLabelStaff.Size = new System.Drawing.Size(98, 22);
            this.toolStripLabelStaff.Text = "جستجو پرسنل : ";
            // 
            // toolStripTextBoxStaff
            // 
            this.toolStripTextBoxStaff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripTextBoxStaff.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripTextBoxStaff.Name = "toolStripTextBoxStaff";
            this.toolStripTextBoxStaff.Size = new System.Drawing.Size(120, 25);
            this.toolStripTextBoxStaff.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBoxStaff_KeyUp);
            // 
            // toolStripButtonSearchStaff
            // 
            this.toolStripButtonSearchStaff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSearchStaff.Image = global::TalveBex.Properties.Resources.Settings_16;
            this.toolStripButtonSearchStaff.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonSearchStaff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSearchStaff.Name = "toolStripButtonSearchStaff";
            this.toolStripButtonSearchStaff.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSearchStaff.Text = "...";
            this.toolStripButtonSearchStaff.Click += new System.EventHandler(this.toolStripButtonBuildGroup_Click);
            // 
            // toolStripLabelExitGroup
            // 
            this.toolStripLabelExitGroup.Name = "toolStripLabelExitGroup";
            this.toolStripLabelExitGroup.Size = new System.Drawing.Size(72, 22);
            this.toolStripLabelExitGroup.Text = "گروه خروج : ";
            this.toolStripLabelExitGroup.Visible = false;
            // 
            // toolStripComboBoxGroups
            // 
            this.toolStripComboBoxGroups.AutoSize = false;
            this.toolStripComboBoxGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxGroups.DropDownWidth = 175;
            this.toolStripComboBoxGroups.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.toolStripComboBoxGroups.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.toolStripComboBoxGroups.Name = "toolStripComboBoxGroups";
            this.toolStripComboBoxGroups.Size = new System.Drawing.Size(120, 22);
            this.toolStripComboBoxGroups.Visible = false;
            // 
            // statusCheckboxRaw
            // 
            this.statusCheckboxRaw.BackColor = System.Drawing.Color.Transparent;
            this.statusCheckboxRaw.Checked = true;
            this.statusCheckboxRaw.CheckState = System.Windows.Forms.CheckState.Checked;
            this.statusCheckboxRaw.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.statusCheckboxRaw.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.statusCheckboxRaw.Name = "statusCheckboxRaw";
            this.statusCheckboxRaw.Size = new System.Drawing.Size(72, 22);
            this.statusCheckboxRaw.Text = "ورود/ خروج";
            this.statusCheckboxRaw.Visible = false;
            // 
            // statusCheckboxBanned
            // 
            this.statusCheckboxBanned.BackColor = System.Drawing.Color.Transparent;
            this.statusCheckboxBanned.Checked = true;
            this.statusCheckboxBanned.CheckState = System.Windows.Forms.CheckState.Checked;
            this.statusCheckboxBanned.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.statusCheckboxBanned.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.statusCheckboxBanned.Name = "statusCheckboxBanned";
            this.statusCheckboxBanned.Size = new System.Drawing.Size(68, 22);
            this.statusCheckboxBanned.Text = "ورود منع";
            this.statusCheckboxBanned.Visible = false;
            // 
            // statusCheckboxOvertimeMore
            // 
            this.statusCheckboxOvertimeMore.BackColor = System.Drawing.Color.Transparent;
            this.statusCheckboxOvertimeMore.Checked = false;
            this.statusCheckboxOvertimeMore.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.statusCheckboxOvertimeMore.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.statusCheckboxOvertimeMore.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.statusCheckboxOvertimeMore.Name = "statusCheckboxOvertimeMore";
            this.statusCheckboxOvertimeMore.Size = new System.Drawing.Size(73, 22);
            this.statusCheckboxOvertimeMore.Text = "اضافه کار ت";
            this.statusCheckboxOvertimeMore.Visible = false;
            // 
            // statusCheckboxDelayMore
            // 
            this.statusCheckboxDelayMore.BackColor = System.Drawing.Color.Transparent;
            this.statusCheckboxDelayMore.Checked = false;
            this.statusCheckboxDelayMore.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.statusCheckboxDelayMore.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.statusCheckboxDelayMore.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.statusCheckboxDelayMore.Name = "statusCheckboxDelayMore";
            this.statusCheckboxDelayMore.Size = new System.Drawing.Size(106, 22);
            this.statusCheckboxDelayMore.Text = "مداخل متاخر";
            this.statusCheckboxDelayMore.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Visible = false;
            // 
            // toolStripLabelInfo
            // 
            this.toolStripLabelInfo.Name = "toolStripLabelInfo";
            this.toolStripLabelInfo.Size = new System.Drawing.Size(0, 22);
            // 
            // WorkDailyListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1234, 386);
            this.Controls.Add(this.ListViewDaily);
            this.Controls.Add(this.StatusStripMain);
            this.Controls.Add(this.ToolbarSearch);
            this.Controls.Add(this.ToolbarMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "WorkDailyListForm";
            this.Text = "کارکرد روزانه پرسنل";
            this.Load += new System.EventHandler(this.WorkDailyListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WorkDailyListForm_KeyDown);
            this.ToolbarSearch.ResumeLayout(false);
            this.ToolbarSearch.PerformLayout();
            this.ToolbarMain.ResumeLayout(false);
            this.ToolbarMain.PerformLayout();
            this.StatusStripMain.ResumeLayout(false);
            this.StatusStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ColumnHeader columnHeaderPersonnelsCode;
        private System.Windows.Forms.ColumnHeader columnHeaderPersian;
        private System.Windows.Forms.ColumnHeader columnHeaderEnglish;
        private System.Windows.Forms.ColumnHeader columnHeaderStaffCode;
        private System.Windows.Forms.ListView ListViewDaily;
        private System.Windows.Forms.ColumnHeader columnHeaderIsAbsence;
        private System.Windows.Forms.ToolStripButton toolStripButtonMission;
        private System.Windows.Forms.ToolStripButton toolStripButtonExit;
        private System.Windows.Forms.ToolStrip ToolbarMain;
        private System.Windows.Forms.ColumnHeader columnHeaderDate2;
        private System.Windows.Forms.ColumnHeader columnHeaderStaff;
        private System.Windows.Forms.ToolStrip ToolbarSearch;
        private System.Windows.Forms.ToolStripStatusLabel statusLabelCount;
        private System.Windows.Forms.ColumnHeader columnHeaderUnit;
        private System.Windows.Forms.ColumnHeader columnHeaderBook;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ColumnHeader columnHeaderIsConfirmed;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ColumnHeader columnHeaderOvertimeConfirm;
        private System.Windows.Forms.ToolStripButton toolStripButtonAbsence;
        private System.Windows.Forms.ColumnHeader columnHeaderAbsence;
        private System.Windows.Forms.ToolStripButton toolStripButtonExitDelete;
        private System.Windows.Forms.ToolStripButton toolStripButtonVacation;
        private System.Windows.Forms.ColumnHeader columnHeaderOvertimeJustified;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ColumnHeader columnHeaderMission;
        private System.Windows.Forms.ColumnHeader columnHeaderVacation;
        private System.Windows.Forms.ToolStripLabel toolStripLabelSearch;
        private ValdaLor.ToolStripEasyDateTime toolStripDateTimeDay;
        private System.Windows.Forms.ToolStripButton toolStripButtonRefrech;
        private System.Windows.Forms.ColumnHeader columnHeaderDay2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxSearch;
        private System.Windows.Forms.ToolStripButton toolStripButtonHideSplitButtonHeader;
        private System.Windows.Forms.ToolStripButton toolStripButtonAutoSizeColumn;
        private System.Windows.Forms.ToolStripButton toolStripSplitButtonAll;
        private System.Windows.Forms.ToolStripLabel toolStripLabelShowAll;
        private System.Windows.Forms.ToolStrip StatusStripMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorStaff;
        private System.Windows.Forms.ToolStripLabel toolStripLabelStaff;
        private System.Windows.Forms.ToolStripButton toolStripButtonSearchStaff;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxStaff;
        private System.Windows.Forms.ToolStripLabel toolStripLabelExitGroup;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxGroups;
        private ValdaLor.Controls.ToolStripCheckBox statusCheckboxRaw;
        private ValdaLor.Controls.ToolStripCheckBox statusCheckboxBanned;
        private ValdaLor.Controls.ToolStripCheckBox statusCheckboxOvertimeMore;
        private ValdaLor.Controls.ToolStripCheckBox statusCheckboxDelayMore;
        private System.Windows.Forms.ColumnHeader columnHeaderDescription;
        private System.Windows.Forms.ToolStripLabel toolStripLabelLeftOuter;
        private System.Windows.Forms.ToolStripButton toolStripButtonEdit;
        private System.Windows.Forms.ColumnHeader columnHeaderDay;
        private System.Windows.Forms.ToolStripButton toolStripButtonConfirm;
        private System.Windows.Forms.ToolStripButton toolStripButtonSearch;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddGroup;
        private System.Windows.Forms.ToolStripButton toolStripButtonExitGroup;
        private System.Windows.Forms.ToolStripButton toolStripButtonSettings;
        private System.Windows.Forms.ToolStripLabel toolStripLabelInfo;
    }
}
