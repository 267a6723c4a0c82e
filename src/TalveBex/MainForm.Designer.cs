namespace TalveBex
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.mdiTabStrip = new ValdaLor.MdiTabStrip.MdiTabStrip();
            this.cmsMdiClient = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.ms_tsmiPeople = new System.Windows.Forms.ToolStripMenuItem();
            this.mpPersonGroupList = new System.Windows.Forms.ToolStripMenuItem();
            this.stLZmXQujA = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiProducts = new System.Windows.Forms.ToolStripMenuItem();
            this.productGroupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productSubMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mpServiceList = new System.Windows.Forms.ToolStripMenuItem();
            this.mpItemList1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mpItemList2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiStore = new System.Windows.Forms.ToolStripMenuItem();
            this.storeProductMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.storeInMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.storeOutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mpInBackList = new System.Windows.Forms.ToolStripMenuItem();
            this.mpOutBackList = new System.Windows.Forms.ToolStripMenuItem();
            this.mpTransitList = new System.Windows.Forms.ToolStripMenuItem();
            this.mpRequestList = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiFactor = new System.Windows.Forms.ToolStripMenuItem();
            this.mpReturnFactorList = new System.Windows.Forms.ToolStripMenuItem();
            this.backFactorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiPosPrice = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.receivedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.costMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.costTypeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mpIncomeList = new System.Windows.Forms.ToolStripMenuItem();
            this.mpIncomeTypeList = new System.Windows.Forms.ToolStripMenuItem();
            this.debtorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.creditorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mpHarvestList = new System.Windows.Forms.ToolStripMenuItem();
            this.mpFundList = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportTax = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiEvidenceList = new System.Windows.Forms.ToolStripMenuItem();
            this.transferMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hesabDarManMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mpPosList = new System.Windows.Forms.ToolStripMenuItem();
            this.mpFeeList1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mpFeeList2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.sellCheckListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyCheckListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiCheckbook = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBuyCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiSalary = new System.Windows.Forms.ToolStripMenuItem();
            this.mpSalaryDetailList = new System.Windows.Forms.ToolStripMenuItem();
            this.mpWorkList = new System.Windows.Forms.ToolStripMenuItem();
            this.mpWorkDailyList = new System.Windows.Forms.ToolStripMenuItem();
            this.mpShiftList = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiSanavat = new System.Windows.Forms.ToolStripMenuItem();
            this.mpLoanList = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiBimeh = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiWorkshopList = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiBimehList = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiBimehDetailAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mpInsuranceList = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiTaxation = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiMasterList = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiTaxationList = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiTaxationDetailAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiPayerList = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiPaymentList = new System.Windows.Forms.ToolStripMenuItem();
            this.mpTaxList = new System.Windows.Forms.ToolStripMenuItem();
            this.mpIncList = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiAsset = new System.Windows.Forms.ToolStripMenuItem();
            this.mpAssetList = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiAssetEntryAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiAssetExitAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiAssetAllocList = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiAssetUnAllocList = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiLoan = new System.Windows.Forms.ToolStripMenuItem();
            this.mpLoanPersonList = new System.Windows.Forms.ToolStripMenuItem();
            this.mpLoanDetailList = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiManufacture = new System.Windows.Forms.ToolStripMenuItem();
            this.mpFormulaList = new System.Windows.Forms.ToolStripMenuItem();
            this.mpManufactureList = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReport = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportFactor = new System.Windows.Forms.ToolStripMenuItem();
            this.backFactorReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mpReturnFactorReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mpFactorReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mpPreSellFactorReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mpProfitFactorReport = new System.Windows.Forms.ToolStripMenuItem();
            this.profitReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportPerson = new System.Windows.Forms.ToolStripMenuItem();
            this.personReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CreditorDebtorReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mpServiceReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mpProductPriceInvReport = new System.Windows.Forms.ToolStripMenuItem();
            this.productInventoryReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kardexReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportStore = new System.Windows.Forms.ToolStripMenuItem();
            this.storeInReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.storeOutReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mpInBackReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mpOutBackReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mpTransitReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mpRequestReport = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiStoreReport = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.receivedReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.payReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.costReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mpIncomeReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mpFinancialReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mpHarvestReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mpFundReport = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportTax2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportEvidence = new System.Windows.Forms.ToolStripMenuItem();
            this.bankReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.checkReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyCheckReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportSalary = new System.Windows.Forms.ToolStripMenuItem();
            this.mpWorkReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mpSalaryReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mpSalaryTableReport = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportBimeh = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportAsset = new System.Windows.Forms.ToolStripMenuItem();
            this.mpAssetReport = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportAssetEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportAssetExit = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportAssetAlloc = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportAssetUnAlloc = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportOther = new System.Windows.Forms.ToolStripMenuItem();
            this.mpLoanPersonReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mpLoanDetailReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mpManufactureReport = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportManuDealing = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiChart = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiChartFactor = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiChartAnal = new System.Windows.Forms.ToolStripMenuItem();
            this.fullXLSReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mpLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiDaftar = new System.Windows.Forms.ToolStripMenuItem();
            this.dafterRooznamehMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dafterKolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dafterMoeenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mpDaftarMHReport = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiReportDeftar = new System.Windows.Forms.ToolStripMenuItem();
            this.mpTarazAzmayeshiReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mpTaraznamehReport = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiTools = new System.Windows.Forms.ToolStripMenuItem();
            this.calendarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tellofaaliatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mpSmsGroupSend = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiMainTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mpGameTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mpExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbReboot = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoBackupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiWebBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.mpDatabaseOptimise = new System.Windows.Forms.ToolStripMenuItem();
            this.mpDatabaseReset = new System.Windows.Forms.ToolStripMenuItem();
            this.mpNewYear = new System.Windows.Forms.ToolStripMenuItem();
            this.mpToolbar = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tslblHide = new System.Windows.Forms.ToolStripLabel();
            this.ms_tsmiUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiOption = new System.Windows.Forms.ToolStripMenuItem();
            this.setupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbMainSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.mpOtherSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.mpPrintSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.mpHolidayList = new System.Windows.Forms.ToolStripMenuItem();
            this.profileSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.mpProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.mpChangePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiManual = new System.Windows.Forms.ToolStripMenuItem();
            this.contactUsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.correctMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbsupport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbWebsite = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.easyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.factorsSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPersonListMenuItem = new System.Windows.Forms.ToolStripButton();
            this.tsbProductListMenuItem = new System.Windows.Forms.ToolStripButton();
            this.tsbStoreMenuItem = new System.Windows.Forms.ToolStripButton();
            this.tsbBuyFactorListMenuItem = new System.Windows.Forms.ToolStripButton();
            this.tsbPrepareCheckMenuItem = new System.Windows.Forms.ToolStripButton();
            this.tsbSellFactorListMenuItem = new System.Windows.Forms.ToolStripButton();
            this.tsbSellAddFast = new System.Windows.Forms.ToolStripButton();
            this.tsbReminderMenuItem = new System.Windows.Forms.ToolStripButton();
            this.tsbSalaryList = new System.Windows.Forms.ToolStripButton();
            this.tsbBuyFactorReportMenuItem = new System.Windows.Forms.ToolStripButton();
            this.tsbSellFactorReportMenuItem = new System.Windows.Forms.ToolStripButton();
            this.tsbFullReportMenuItem = new System.Windows.Forms.ToolStripButton();
            this.tsbBackupMenuItem = new System.Windows.Forms.ToolStripButton();
            this.tsbPayMenuItem = new System.Windows.Forms.ToolStripButton();
            this.cmsSellAddQuick = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsExitAddFast = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.cmsMdiClient.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ms_tsmiPeople,
            this.ms_tsmiProducts,
            this.ms_tsmiStore,
            this.ms_tsmiFactor,
            this.ms_tsmiMoney,
            this.ms_tsmiCheck,
            this.ms_tsmiSalary,
            this.ms_tsmiBimeh,
            this.ms_tsmiTaxation,
            this.ms_tsmiAsset,
            this.ms_tsmiLoan,
            this.ms_tsmiManufacture,
            this.ms_tsmiReport,
            this.ms_tsmiDaftar,
            this.ms_tsmiTools,
            this.ms_tsmiBackup,
            this.mpToolbar,
            this.ms_tslblHide,
            this.ms_tsmiUpdate,
            this.ms_tsmiOption,
            this.ms_tsmiHelp,
            this.ms_tsmiAbout});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // mpPersonGroupList
            // 
            this.mpPersonGroupList.Name = "mpPersonGroupList";
            this.mpPersonGroupList.Tag = "PersonGroupList";
            this.mpPersonGroupList.Text = "گروه های اشخاص";
            this.mpPersonGroupList.Click += new System.EventHandler(this.mpPersonGroupList_Click);
            // 
            // userCreateMenuItem
            // 
            this.stLZmXQujA.Name = "userCreateMenuItem";
            this.stLZmXQujA.Tag = "m_userCreateMenuItem";
            this.stLZmXQujA.Text = "کاربران";
            this.stLZmXQujA.Click += new System.EventHandler(this.m_userCreateMenuItem);
            // 
            // ms_tsmiPeople
            // 
            this.ms_tsmiPeople.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mpPersonGroupList,
            this.stLZmXQujA});
            this.ms_tsmiPeople.Name = "ms_tsmiPeople";
            this.ms_tsmiPeople.Text = "اشخاص";
            // 
            // productGroupMenuItem
            // 
            this.productGroupMenuItem.Name = "productGroupMenuItem";
            this.productGroupMenuItem.Tag = "m_productGroupMenuItem";
            this.productGroupMenuItem.Text = "گروه های کالا";
            this.productGroupMenuItem.Click += new System.EventHandler(this.m_productGroupMenuItem);
            // 
            // productSubMenuItem
            // 
            this.productSubMenuItem.Name = "productSubMenuItem";
            this.productSubMenuItem.Tag = "m_productSubMenuItem";
            this.productSubMenuItem.Text = "زیرگروه های کالا";
            this.productSubMenuItem.Click += new System.EventHandler(this.m_productSubMenuItem);
            // 
            // unitMenuItem
            // 
            this.unitMenuItem.Name = "unitMenuItem";
            this.unitMenuItem.Tag = "m_unitMenuItem";
            this.unitMenuItem.Text = "واحدهای سنجش";
            this.unitMenuItem.Click += new System.EventHandler(this.m_unitMenuItem);
            // 
            // mpServiceList
            // 
            this.mpServiceList.Name = "mpServiceList";
            this.mpServiceList.Tag = "ServiceList";
            this.mpServiceList.Text = "فهرست خدمات";
            this.mpServiceList.Click += new System.EventHandler(this.mpServiceList_Click);
            // 
            // mpItemList1
            // 
            this.mpItemList1.Name = "mpItemList1";
            this.mpItemList1.Tag = "ItemList1";
            this.mpItemList1.Text = "اقلام کالا";
            this.mpItemList1.Click += new System.EventHandler(this.mpItemList1_Click);
            // 
            // mpItemList2
            // 
            this.mpItemList2.Name = "mpItemList2";
            this.mpItemList2.Tag = "ItemList2";
            this.mpItemList2.Text = "اقلام دارایی";
            this.mpItemList2.Click += new System.EventHandler(this.mpItemList2_Click);
            // 
            // ms_tsmiProducts
            // 
            this.ms_tsmiProducts.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.productGroupMenuItem,
            this.productSubMenuItem,
            this.unitMenuItem,
            this.mpServiceList,
            this.mpItemList1,
            this.mpItemList2});
            this.ms_tsmiProducts.Name = "ms_tsmiProducts";
            this.ms_tsmiProducts.Text = "کالا و خدمات";
            // 
            // storeProductMenuItem
            // 
            this.storeProductMenuItem.Name = "storeProductMenuItem";
            this.storeProductMenuItem.Tag = "m_storeProductMenuItem";
            this.storeProductMenuItem.Text = "موجودی کالا در انبار";
            this.storeProductMenuItem.Click += new System.EventHandler(this.m_storeProductMenuItem);
            // 
            // storeInMenuItem
            // 
            this.storeInMenuItem.Name = "storeInMenuItem";
            this.storeInMenuItem.Tag = "m_storeInMenuItem";
            this.storeInMenuItem.Text = "رسید ورود به انبار";
            this.storeInMenuItem.Click += new System.EventHandler(this.m_storeInMenuItem);
            // 
            // storeOutMenuItem
            // 
            this.storeOutMenuItem.Name = "storeOutMenuItem";
            this.storeOutMenuItem.Tag = "m_storeOutMenuItem";
            this.storeOutMenuItem.Text = "حواله خروج از انبار";
            this.storeOutMenuItem.Click += new System.EventHandler(this.m_storeOutMenuItem);
            // 
            // mpInBackList
            // 
            this.mpInBackList.Name = "mpInBackList";
            this.mpInBackList.Tag = "InBackList";
            this.mpInBackList.Text = "برگشت به انبار";
            this.mpInBackList.Click += new System.EventHandler(this.mpInBackList_Click);
            // 
            // mpOutBackList
            // 
            this.mpOutBackList.Name = "mpOutBackList";
            this.mpOutBackList.Tag = "OutBackList";
            this.mpOutBackList.Text = "برگشت از انبار";
            this.mpOutBackList.Click += new System.EventHandler(this.mpOutBackList_Click);
            // 
            // mpTransitList
            // 
            this.mpTransitList.Name = "mpTransitList";
            this.mpTransitList.Tag = "TransitList";
            this.mpTransitList.Text = "انتقال بین انبارها";
            this.mpTransitList.Click += new System.EventHandler(this.mpTransitList_Click);
            // 
            // mpRequestList
            // 
            this.mpRequestList.Name = "mpRequestList";
            this.mpRequestList.Tag = "RequestList";
            this.mpRequestList.Text = "درخواست کالا";
            this.mpRequestList.Click += new System.EventHandler(this.mpRequestList_Click);
            // 
            // ms_tsmiStore
            // 
            this.ms_tsmiStore.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.storeProductMenuItem,
            this.storeInMenuItem,
            this.storeOutMenuItem,
            this.mpInBackList,
            this.mpOutBackList,
            this.mpTransitList,
            this.mpRequestList});
            this.ms_tsmiStore.Name = "ms_tsmiStore";
            this.ms_tsmiStore.Text = "انبار";
            // 
            // mpReturnFactorList
            // 
            this.mpReturnFactorList.Name = "mpReturnFactorList";
            this.mpReturnFactorList.Tag = "ReturnFactorList";
            this.mpReturnFactorList.Text = "فاکتورهای برگشت از فروش";
            this.mpReturnFactorList.Click += new System.EventHandler(this.mpReturnFactorList_Click);
            // 
            // backFactorMenuItem
            // 
            this.backFactorMenuItem.Name = "backFactorMenuItem";
            this.backFactorMenuItem.Tag = "m_backFactorMenuItem";
            this.backFactorMenuItem.Text = "فاکتورهای برگشت از خرید";
            this.backFactorMenuItem.Click += new System.EventHandler(this.m_backFactorMenuItem);
            // 
            // ms_tsmiPosPrice
            // 
            this.ms_tsmiPosPrice.Name = "ms_tsmiPosPrice";
            this.ms_tsmiPosPrice.Tag = "";
            this.ms_tsmiPosPrice.Text = "قیمت کالا در کارتخوان";
            this.ms_tsmiPosPrice.Click += new System.EventHandler(this.ms_tsmiPosPrice_Click);
            // 
            // ms_tsmiFactor
            // 
            this.ms_tsmiFactor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mpReturnFactorList,
            this.backFactorMenuItem,
            this.ms_tsmiPosPrice});
            this.ms_tsmiFactor.Name = "ms_tsmiFactor";
            this.ms_tsmiFactor.Text = "فاکتورها";
            // 
            // receivedMenuItem
            // 
            this.receivedMenuItem.Name = "receivedMenuItem";
            this.receivedMenuItem.Tag = "";
            this.receivedMenuItem.Text = "دریافت ها";
            this.receivedMenuItem.Click += new System.EventHandler(this.m_receivedMenuItem);
            // 
            // costMenuItem
            // 
            this.costMenuItem.Name = "costMenuItem";
            this.costMenuItem.Tag = "";
            this.costMenuItem.Text = "هزینه ها";
            this.costMenuItem.Click += new System.EventHandler(this.m_costMenuItem);
            // 
            // costTypeMenuItem
            // 
            this.costTypeMenuItem.Name = "costTypeMenuItem";
            this.costTypeMenuItem.Tag = "m_costTypeMenuItem";
            this.costTypeMenuItem.Text = "انواع هزینه";
            this.costTypeMenuItem.Click += new System.EventHandler(this.m_costTypeMenuItem);
            // 
            // mpIncomeList
            // 
            this.mpIncomeList.Name = "mpIncomeList";
            this.mpIncomeList.Tag = "";
            this.mpIncomeList.Text = "درآمدها";
            this.mpIncomeList.Click += new System.EventHandler(this.mpIncomeList_Click);
            // 
            // mpIncomeTypeList
            // 
            this.mpIncomeTypeList.Name = "mpIncomeTypeList";
            this.mpIncomeTypeList.Tag = "IncomeTypeList";
            this.mpIncomeTypeList.Text = "انواع درآمد";
            this.mpIncomeTypeList.Click += new System.EventHandler(this.mpIncomeTypeList_Click);
            // 
            // debtorMenuItem
            // 
            this.debtorMenuItem.Name = "debtorMenuItem";
            this.debtorMenuItem.Tag = "";
            this.debtorMenuItem.Text = "اسناد بدهکار";
            this.debtorMenuItem.Click += new System.EventHandler(this.m_debtorMenuItem);
            // 
            // creditorMenuItem
            // 
            this.creditorMenuItem.Name = "creditorMenuItem";
            this.creditorMenuItem.Tag = "";
            this.creditorMenuItem.Text = "اسناد بستانکار";
            this.creditorMenuItem.Click += new System.EventHandler(this.m_creditorMenuItem);
            // 
            // mpHarvestList
            // 
            this.mpHarvestList.Name = "mpHarvestList";
            this.mpHarvestList.Tag = "";
            this.mpHarvestList.Text = "برداشت شرکا";
            this.mpHarvestList.Click += new System.EventHandler(this.mpHarvestList_Click);
            // 
            // mpFundList
            // 
            this.mpFundList.Name = "mpFundList";
            this.mpFundList.Tag = "";
            this.mpFundList.Text = "سرمایه شرکا";
            this.mpFundList.Click += new System.EventHandler(this.mpFundList_Click);
            // 
            // ms_tsmiReportTax
            // 
            this.ms_tsmiReportTax.Name = "ms_tsmiReportTax";
            this.ms_tsmiReportTax.Tag = "";
            this.ms_tsmiReportTax.Text = "حق الزحمه";
            this.ms_tsmiReportTax.Click += new System.EventHandler(this.ms_tsmiReportTax_Click);
            // 
            // ms_tsmiEvidenceList
            // 
            this.ms_tsmiEvidenceList.Name = "ms_tsmiEvidenceList";
            this.ms_tsmiEvidenceList.Tag = "DealingListForm";
            this.ms_tsmiEvidenceList.Text = "معاملات";
            this.ms_tsmiEvidenceList.Click += new System.EventHandler(this.ms_tsmiEvidenceList_Click);
            // 
            // transferMenuItem
            // 
            this.transferMenuItem.Name = "transferMenuItem";
            this.transferMenuItem.Tag = "m_transferMenuItem";
            this.transferMenuItem.Text = "انتقال وجه";
            this.transferMenuItem.Click += new System.EventHandler(this.m_transferMenuItem);
            // 
            // bankMenuItem
            // 
            this.bankMenuItem.Name = "bankMenuItem";
            this.bankMenuItem.Tag = "m_bankMenuItem";
            this.bankMenuItem.Text = "حساب های بانکی";
            this.bankMenuItem.Click += new System.EventHandler(this.m_bankMenuItem);
            // 
            // hesabDarManMenuItem
            // 
            this.hesabDarManMenuItem.Name = "hesabDarManMenuItem";
            this.hesabDarManMenuItem.Tag = "m_hesabDarManMenuItem";
            this.hesabDarManMenuItem.Text = "حساب های من";
            this.hesabDarManMenuItem.Click += new System.EventHandler(this.m_hesabDarManMenuItem);
            // 
            // mpPosList
            // 
            this.mpPosList.Name = "mpPosList";
            this.mpPosList.Tag = "PosList";
            this.mpPosList.Text = "کارتخوان ها";
            this.mpPosList.Click += new System.EventHandler(this.mpPosList_Click);
            // 
            // mpFeeList1
            // 
            this.mpFeeList1.Name = "mpFeeList1";
            this.mpFeeList1.Tag = "FeeList1";
            this.mpFeeList1.Text = "تعرفه های دریافت";
            this.mpFeeList1.Click += new System.EventHandler(this.mpFeeList1_Click);
            // 
            // mpFeeList2
            // 
            this.mpFeeList2.Name = "mpFeeList2";
            this.mpFeeList2.Tag = "FeeList2";
            this.mpFeeList2.Text = "تعرفه های پرداخت";
            this.mpFeeList2.Click += new System.EventHandler(this.mpFeeList2_Click);
            // 
            // ms_tsmiMoney
            // 
            this.ms_tsmiMoney.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.receivedMenuItem,
            this.costMenuItem,
            this.costTypeMenuItem,
            this.mpIncomeList,
            this.mpIncomeTypeList,
            this.debtorMenuItem,
            this.creditorMenuItem,
            this.mpHarvestList,
            this.mpFundList,
            this.ms_tsmiReportTax,
            this.ms_tsmiEvidenceList,
            this.transferMenuItem,
            this.bankMenuItem,
            this.hesabDarManMenuItem,
            this.mpPosList,
            this.mpFeeList1,
            this.mpFeeList2});
            this.ms_tsmiMoney.Name = "ms_tsmiMoney";
            this.ms_tsmiMoney.Text = "دریافت و پرداخت";
            // 
            // sellCheckListMenuItem
            // 
            this.sellCheckListMenuItem.Name = "sellCheckListMenuItem";
            this.sellCheckListMenuItem.Tag = "";
            this.sellCheckListMenuItem.Text = "چک های دریافتی";
            this.sellCheckListMenuItem.Click += new System.EventHandler(this.m_sellCheckListMenuItem);
            // 
            // buyCheckListMenuItem
            // 
            this.buyCheckListMenuItem.Name = "buyCheckListMenuItem";
            this.buyCheckListMenuItem.Tag = "";
            this.buyCheckListMenuItem.Text = "چک های پرداختی";
            this.buyCheckListMenuItem.Click += new System.EventHandler(this.m_buyCheckListMenuItem);
            // 
            // ms_tsmiCheckbook
            // 
            this.ms_tsmiCheckbook.Name = "ms_tsmiCheckbook";
            this.ms_tsmiCheckbook.Tag = "CheckbookListForm";
            this.ms_tsmiCheckbook.Text = "دسته چک ها";
            this.ms_tsmiCheckbook.Click += new System.EventHandler(this.ms_tsmiCheckbook_Click);
            // 
            // tsmiBuyCheck
            // 
            this.tsmiBuyCheck.Name = "tsmiBuyCheck";
            this.tsmiBuyCheck.Tag = "چاپ چک خرید";
            this.tsmiBuyCheck.Text = "چاپ چک";
            this.tsmiBuyCheck.Click += new System.EventHandler(this.tsmiBuyCheck_Click);
            // 
            // ms_tsmiCheck
            // 
            this.ms_tsmiCheck.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sellCheckListMenuItem,
            this.buyCheckListMenuItem,
            this.ms_tsmiCheckbook,
            this.tsmiBuyCheck});
            this.ms_tsmiCheck.Name = "ms_tsmiCheck";
            this.ms_tsmiCheck.Text = "چک";
            // 
            // mpSalaryDetailList
            // 
            this.mpSalaryDetailList.Name = "mpSalaryDetailList";
            this.mpSalaryDetailList.Tag = "";
            this.mpSalaryDetailList.Text = "اضافات و کسورات";
            this.mpSalaryDetailList.Click += new System.EventHandler(this.mpSalaryDetailList_Click);
            // 
            // mpWorkList
            // 
            this.mpWorkList.Name = "mpWorkList";
            this.mpWorkList.Tag = "WorkList";
            this.mpWorkList.Text = "کارکرد ماهانه";
            this.mpWorkList.Click += new System.EventHandler(this.mpWorkList_Click);
            // 
            // mpWorkDailyList
            // 
            this.mpWorkDailyList.Name = "mpWorkDailyList";
            this.mpWorkDailyList.Tag = "WorkDailyList";
            this.mpWorkDailyList.Text = "کارکرد روزانه";
            this.mpWorkDailyList.Click += new System.EventHandler(this.mpWorkDailyList_Click);
            // 
            // mpShiftList
            // 
            this.mpShiftList.Name = "mpShiftList";
            this.mpShiftList.Tag = "ShiftList";
            this.mpShiftList.Text = "شیفت های کاری";
            this.mpShiftList.Click += new System.EventHandler(this.mpShiftList_Click);
            // 
            // ms_tsmiSanavat
            // 
            this.ms_tsmiSanavat.Name = "ms_tsmiSanavat";
            this.ms_tsmiSanavat.Tag = "SanavatListForm";
            this.ms_tsmiSanavat.Text = "سنوات";
            this.ms_tsmiSanavat.Click += new System.EventHandler(this.ms_tsmiSanavat_Click);
            // 
            // mpLoanList
            // 
            this.mpLoanList.Name = "mpLoanList";
            this.mpLoanList.Tag = "LoanList";
            this.mpLoanList.Text = "وام کارکنان";
            this.mpLoanList.Click += new System.EventHandler(this.mpLoanList_Click);
            // 
            // ms_tsmiSalary
            // 
            this.ms_tsmiSalary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mpSalaryDetailList,
            this.mpWorkList,
            this.mpWorkDailyList,
            this.mpShiftList,
            this.ms_tsmiSanavat,
            this.mpLoanList});
            this.ms_tsmiSalary.Name = "ms_tsmiSalary";
            this.ms_tsmiSalary.Text = "حقوق و دستمزد";
            // 
            // ms_tsmiWorkshopList
            // 
            this.ms_tsmiWorkshopList.Name = "ms_tsmiWorkshopList";
            this.ms_tsmiWorkshopList.Tag = "WorkshopListForm";
            this.ms_tsmiWorkshopList.Text = "کارگاه ها";
            this.ms_tsmiWorkshopList.Click += new System.EventHandler(this.ms_tsmiWorkshopList_Click);
            // 
            // ms_tsmiBimehList
            // 
            this.ms_tsmiBimehList.Name = "ms_tsmiBimehList";
            this.ms_tsmiBimehList.Tag = "BimehListForm";
            this.ms_tsmiBimehList.Text = "لیست های بیمه";
            this.ms_tsmiBimehList.Click += new System.EventHandler(this.ms_tsmiBimehList_Click);
            // 
            // ms_tsmiBimehDetailAdd
            // 
            this.ms_tsmiBimehDetailAdd.Name = "ms_tsmiBimehDetailAdd";
            this.ms_tsmiBimehDetailAdd.Tag = "";
            this.ms_tsmiBimehDetailAdd.Text = "جزئیات لیست بیمه";
            this.ms_tsmiBimehDetailAdd.Click += new System.EventHandler(this.ms_tsmiBimehDetailAdd_Click);
            // 
            // mpInsuranceList
            // 
            this.mpInsuranceList.Name = "mpInsuranceList";
            this.mpInsuranceList.Tag = "InsuranceList";
            this.mpInsuranceList.Text = "نرخ های بیمه";
            this.mpInsuranceList.Click += new System.EventHandler(this.mpInsuranceList_Click);
            // 
            // ms_tsmiBimeh
            // 
            this.ms_tsmiBimeh.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ms_tsmiWorkshopList,
            this.ms_tsmiBimehList,
            this.ms_tsmiBimehDetailAdd,
            this.mpInsuranceList});
            this.ms_tsmiBimeh.Name = "ms_tsmiBimeh";
            this.ms_tsmiBimeh.Text = "بیمه";
            // 
            // ms_tsmiMasterList
            // 
            this.ms_tsmiMasterList.Name = "ms_tsmiMasterList";
            this.ms_tsmiMasterList.Tag = "MasterListForm";
            this.ms_tsmiMasterList.Text = "اظهارنامه ها";
            this.ms_tsmiMasterList.Click += new System.EventHandler(this.ms_tsmiMasterList_Click);
            // 
            // ms_tsmiTaxationList
            // 
            this.ms_tsmiTaxationList.Name = "ms_tsmiTaxationList";
            this.ms_tsmiTaxationList.Tag = "TaxationListForm";
            this.ms_tsmiTaxationList.Text = "لیست های مالیات";
            this.ms_tsmiTaxationList.Click += new System.EventHandler(this.ms_tsmiTaxationList_Click);
            // 
            // ms_tsmiTaxationDetailAdd
            // 
            this.ms_tsmiTaxationDetailAdd.Name = "ms_tsmiTaxationDetailAdd";
            this.ms_tsmiTaxationDetailAdd.Tag = "";
            this.ms_tsmiTaxationDetailAdd.Text = "جزئیات لیست مالیات";
            this.ms_tsmiTaxationDetailAdd.Click += new System.EventHandler(this.ms_tsmiTaxationDetailAdd_Click);
            // 
            // ms_tsmiPayerList
            // 
            this.ms_tsmiPayerList.Name = "ms_tsmiPayerList";
            this.ms_tsmiPayerList.Tag = "PayerListForm";
            this.ms_tsmiPayerList.Text = "مؤدیان";
            this.ms_tsmiPayerList.Click += new System.EventHandler(this.ms_tsmiPayerList_Click);
            // 
            // ms_tsmiPaymentList
            // 
            this.ms_tsmiPaymentList.Name = "ms_tsmiPaymentList";
            this.ms_tsmiPaymentList.Tag = "PaymentListForm";
            this.ms_tsmiPaymentList.Text = "پرداخت های مالیات";
            this.ms_tsmiPaymentList.Click += new System.EventHandler(this.ms_tsmiPaymentList_Click);
            // 
            // mpTaxList
            // 
            this.mpTaxList.Name = "mpTaxList";
            this.mpTaxList.Tag = "TaxList";
            this.mpTaxList.Text = "نرخ های مالیات";
            this.mpTaxList.Click += new System.EventHandler(this.mpTaxList_Click);
            // 
            // mpIncList
            // 
            this.mpIncList.Name = "mpIncList";
            this.mpIncList.Tag = "IncList";
            this.mpIncList.Text = "معافیت ها";
            this.mpIncList.Click += new System.EventHandler(this.mpIncList_Click);
            // 
            // ms_tsmiTaxation
            // 
            this.ms_tsmiTaxation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ms_tsmiMasterList,
            this.ms_tsmiTaxationList,
            this.ms_tsmiTaxationDetailAdd,
            this.ms_tsmiPayerList,
            this.ms_tsmiPaymentList,
            this.mpTaxList,
            this.mpIncList});
            this.ms_tsmiTaxation.Name = "ms_tsmiTaxation";
            this.ms_tsmiTaxation.Text = "مالیات";
            // 
            // mpAssetList
            // 
            this.mpAssetList.Name = "mpAssetList";
            this.mpAssetList.Tag = "AssetList";
            this.mpAssetList.Text = "فهرست اموال";
            this.mpAssetList.Click += new System.EventHandler(this.mpAssetList_Click);
            // 
            // ms_tsmiAssetEntryAdd
            // 
            this.ms_tsmiAssetEntryAdd.Name = "ms_tsmiAssetEntryAdd";
            this.ms_tsmiAssetEntryAdd.Tag = "AssetEntryListForm";
            this.ms_tsmiAssetEntryAdd.Text = "ورود اموال";
            this.ms_tsmiAssetEntryAdd.Click += new System.EventHandler(this.ms_tsmiAssetEntryAdd_Click);
            // 
            // ms_tsmiAssetExitAdd
            // 
            this.ms_tsmiAssetExitAdd.Name = "ms_tsmiAssetExitAdd";
            this.ms_tsmiAssetExitAdd.Tag = "";
            this.ms_tsmiAssetExitAdd.Text = "خروج اموال";
            this.ms_tsmiAssetExitAdd.Click += new System.EventHandler(this.ms_tsmiAssetExitAdd_Click);
            // 
            // ms_tsmiAssetAllocList
            // 
            this.ms_tsmiAssetAllocList.Name = "ms_tsmiAssetAllocList";
            this.ms_tsmiAssetAllocList.Tag = "";
            this.ms_tsmiAssetAllocList.Text = "تحویل اموال";
            this.ms_tsmiAssetAllocList.Click += new System.EventHandler(this.ms_tsmiAssetAllocList_Click);
            // 
            // ms_tsmiAssetUnAllocList
            // 
            this.ms_tsmiAssetUnAllocList.Name = "ms_tsmiAssetUnAllocList";
            this.ms_tsmiAssetUnAllocList.Tag = "";
            this.ms_tsmiAssetUnAllocList.Text = "عودت اموال";
            this.ms_tsmiAssetUnAllocList.Click += new System.EventHandler(this.ms_tsmiAssetUnAllocList_Click);
            // 
            // ms_tsmiAsset
            // 
            this.ms_tsmiAsset.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mpAssetList,
            this.ms_tsmiAssetEntryAdd,
            this.ms_tsmiAssetExitAdd,
            this.ms_tsmiAssetAllocList,
            this.ms_tsmiAssetUnAllocList});
            this.ms_tsmiAsset.Name = "ms_tsmiAsset";
            this.ms_tsmiAsset.Text = "اموال";
            // 
            // mpLoanPersonList
            // 
            this.mpLoanPersonList.Name = "mpLoanPersonList";
            this.mpLoanPersonList.Tag = "LoanPersonList";
            this.mpLoanPersonList.Text = "وام گیرندگان";
            this.mpLoanPersonList.Click += new System.EventHandler(this.mpLoanPersonList_Click);
            // 
            // mpLoanDetailList
            // 
            this.mpLoanDetailList.Name = "mpLoanDetailList";
            this.mpLoanDetailList.Tag = "";
            this.mpLoanDetailList.Text = "اقساط وام";
            this.mpLoanDetailList.Click += new System.EventHandler(this.mpLoanDetailList_Click);
            // 
            // ms_tsmiLoan
            // 
            this.ms_tsmiLoan.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mpLoanPersonList,
            this.mpLoanDetailList});
            this.ms_tsmiLoan.Name = "ms_tsmiLoan";
            this.ms_tsmiLoan.Text = "وام";
            // 
            // mpFormulaList
            // 
            this.mpFormulaList.Name = "mpFormulaList";
            this.mpFormulaList.Tag = "FormulaList";
            this.mpFormulaList.Text = "فرمول های تولید";
            this.mpFormulaList.Click += new System.EventHandler(this.mpFormulaList_Click);
            // 
            // mpManufactureList
            // 
            this.mpManufactureList.Name = "mpManufactureList";
            this.mpManufactureList.Tag = "ManufactureList";
            this.mpManufactureList.Text = "تولید کالا";
            this.mpManufactureList.Click += new System.EventHandler(this.mpManufactureList_Click);
            // 
            // ms_tsmiManufacture
            // 
            this.ms_tsmiManufacture.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mpFormulaList,
            this.mpManufactureList});
            this.ms_tsmiManufacture.Name = "ms_tsmiManufacture";
            this.ms_tsmiManufacture.Text = "تولید";
            // 
            // backFactorReportMenuItem
            // 
            this.backFactorReportMenuItem.Name = "backFactorReportMenuItem";
            this.backFactorReportMenuItem.Tag = "";
            this.backFactorReportMenuItem.Text = "برگشت از خرید";
            this.backFactorReportMenuItem.Click += new System.EventHandler(this.m_backFactorReportMenuItem);
            // 
            // mpReturnFactorReport
            // 
            this.mpReturnFactorReport.Name = "mpReturnFactorReport";
            this.mpReturnFactorReport.Tag = "";
            this.mpReturnFactorReport.Text = "برگشت از فروش";
            this.mpReturnFactorReport.Click += new System.EventHandler(this.mpReturnFactorReport_Click);
            // 
            // mpFactorReport
            // 
            this.mpFactorReport.Name = "mpFactorReport";
            this.mpFactorReport.Tag = "";
            this.mpFactorReport.Text = "همه فاکتورها";
            this.mpFactorReport.Click += new System.EventHandler(this.mpFactorReport_Click);
            // 
            // mpPreSellFactorReport
            // 
            this.mpPreSellFactorReport.Name = "mpPreSellFactorReport";
            this.mpPreSellFactorReport.Tag = "";
            this.mpPreSellFactorReport.Text = "پیش فاکتورها";
            this.mpPreSellFactorReport.Click += new System.EventHandler(this.mpPreSellFactorReport_Click);
            // 
            // mpProfitFactorReport
            // 
            this.mpProfitFactorReport.Name = "mpProfitFactorReport";
            this.mpProfitFactorReport.Tag = "";
            this.mpProfitFactorReport.Text = "سود فاکتورها";
            this.mpProfitFactorReport.Click += new System.EventHandler(this.mpProfitFactorReport_Click);
            // 
            // profitReportMenuItem
            // 
            this.profitReportMenuItem.Name = "profitReportMenuItem";
            this.profitReportMenuItem.Tag = "";
            this.profitReportMenuItem.Text = "سود و زیان";
            this.profitReportMenuItem.Click += new System.EventHandler(this.m_profitReportMenuItem);
            // 
            // ms_tsmiReportFactor
            // 
            this.ms_tsmiReportFactor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backFactorReportMenuItem,
            this.mpReturnFactorReport,
            this.mpFactorReport,
            this.mpPreSellFactorReport,
            this.mpProfitFactorReport,
            this.profitReportMenuItem});
            this.ms_tsmiReportFactor.Name = "ms_tsmiReportFactor";
            this.ms_tsmiReportFactor.Text = "فاکتورها";
            // 
            // personReportMenuItem
            // 
            this.personReportMenuItem.Name = "personReportMenuItem";
            this.personReportMenuItem.Tag = "";
            this.personReportMenuItem.Text = "اشخاص";
            this.personReportMenuItem.Click += new System.EventHandler(this.m_personReportMenuItem);
            // 
            // CreditorDebtorReportMenuItem
            // 
            this.CreditorDebtorReportMenuItem.Name = "CreditorDebtorReportMenuItem";
            this.CreditorDebtorReportMenuItem.Tag = "";
            this.CreditorDebtorReportMenuItem.Text = "بدهکاران و بستانکاران";
            this.CreditorDebtorReportMenuItem.Click += new System.EventHandler(this.m_CreditorDebtorReportMenuItem);
            // 
            // mpServiceReport
            // 
            this.mpServiceReport.Name = "mpServiceReport";
            this.mpServiceReport.Tag = "";
            this.mpServiceReport.Text = "خدمات";
            this.mpServiceReport.Click += new System.EventHandler(this.mpServiceReport_Click);
            // 
            // mpProductPriceInvReport
            // 
            this.mpProductPriceInvReport.Name = "mpProductPriceInvReport";
            this.mpProductPriceInvReport.Tag = "";
            this.mpProductPriceInvReport.Text = "قیمت و موجودی کالا";
            this.mpProductPriceInvReport.Click += new System.EventHandler(this.mpProductPriceInvReport_Click);
            // 
            // productInventoryReportMenuItem
            // 
            this.productInventoryReportMenuItem.Name = "productInventoryReportMenuItem";
            this.productInventoryReportMenuItem.Tag = "";
            this.productInventoryReportMenuItem.Text = "موجودی کالا";
            this.productInventoryReportMenuItem.Click += new System.EventHandler(this.m_productInventoryReportMenuItem);
            // 
            // kardexReportMenuItem
            // 
            this.kardexReportMenuItem.Name = "kardexReportMenuItem";
            this.kardexReportMenuItem.Tag = "";
            this.kardexReportMenuItem.Text = "کاردکس کالا";
            this.kardexReportMenuItem.Click += new System.EventHandler(this.m_kardexReportMenuItem);
            // 
            // ms_tsmiReportPerson
            // 
            this.ms_tsmiReportPerson.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.personReportMenuItem,
            this.CreditorDebtorReportMenuItem,
            this.mpServiceReport,
            this.mpProductPriceInvReport,
            this.productInventoryReportMenuItem,
            this.kardexReportMenuItem});
            this.ms_tsmiReportPerson.Name = "ms_tsmiReportPerson";
            this.ms_tsmiReportPerson.Text = "اشخاص و کالا";
            // 
            // storeInReportMenuItem
            // 
            this.storeInReportMenuItem.Name = "storeInReportMenuItem";
            this.storeInReportMenuItem.Tag = "";
            this.storeInReportMenuItem.Text = "ورود به انبار";
            this.storeInReportMenuItem.Click += new System.EventHandler(this.m_storeInReportMenuItem);
            // 
            // storeOutReportMenuItem
            // 
            this.storeOutReportMenuItem.Name = "storeOutReportMenuItem";
            this.storeOutReportMenuItem.Tag = "";
            this.storeOutReportMenuItem.Text = "خروج از انبار";
            this.storeOutReportMenuItem.Click += new System.EventHandler(this.m_storeOutReportMenuItem);
            // 
            // mpInBackReport
            // 
            this.mpInBackReport.Name = "mpInBackReport";
            this.mpInBackReport.Tag = "";
            this.mpInBackReport.Text = "برگشت به انبار";
            this.mpInBackReport.Click += new System.EventHandler(this.mpInBackReport_Click);
            // 
            // mpOutBackReport
            // 
            this.mpOutBackReport.Name = "mpOutBackReport";
            this.mpOutBackReport.Tag = "";
            this.mpOutBackReport.Text = "برگشت از انبار";
            this.mpOutBackReport.Click += new System.EventHandler(this.mpOutBackReport_Click);
            // 
            // mpTransitReport
            // 
            this.mpTransitReport.Name = "mpTransitReport";
            this.mpTransitReport.Tag = "";
            this.mpTransitReport.Text = "انتقال بین انبارها";
            this.mpTransitReport.Click += new System.EventHandler(this.mpTransitReport_Click);
            // 
            // mpRequestReport
            // 
            this.mpRequestReport.Name = "mpRequestReport";
            this.mpRequestReport.Tag = "";
            this.mpRequestReport.Text = "درخواست کالا";
            this.mpRequestReport.Click += new System.EventHandler(this.mpRequestReport_Click);
            // 
            // ms_tsmiStoreReport
            // 
            this.ms_tsmiStoreReport.Name = "ms_tsmiStoreReport";
            this.ms_tsmiStoreReport.Tag = "";
            this.ms_tsmiStoreReport.Text = "موجودی انبارها";
            this.ms_tsmiStoreReport.Click += new System.EventHandler(this.ms_tsmiStoreReport_Click);
            // 
            // ms_tsmiReportStore
            // 
            this.ms_tsmiReportStore.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.storeInReportMenuItem,
            this.storeOutReportMenuItem,
            this.mpInBackReport,
            this.mpOutBackReport,
            this.mpTransitReport,
            this.mpRequestReport,
            this.ms_tsmiStoreReport});
            this.ms_tsmiReportStore.Name = "ms_tsmiReportStore";
            this.ms_tsmiReportStore.Text = "انبار";
            // 
            // receivedReportMenuItem
            // 
            this.receivedReportMenuItem.Name = "receivedReportMenuItem";
            this.receivedReportMenuItem.Tag = "";
            this.receivedReportMenuItem.Text = "دریافت ها";
            this.receivedReportMenuItem.Click += new System.EventHandler(this.m_receivedReportMenuItem);
            // 
            // payReportMenuItem
            // 
            this.payReportMenuItem.Name = "payReportMenuItem";
            this.payReportMenuItem.Tag = "";
            this.payReportMenuItem.Text = "پرداخت ها";
            this.payReportMenuItem.Click += new System.EventHandler(this.m_payReportMenuItem);
            // 
            // costReportMenuItem
            // 
            this.costReportMenuItem.Name = "costReportMenuItem";
            this.costReportMenuItem.Tag = "";
            this.costReportMenuItem.Text = "هزینه ها";
            this.costReportMenuItem.Click += new System.EventHandler(this.m_costReportMenuItem);
            // 
            // mpIncomeReport
            // 
            this.mpIncomeReport.Name = "mpIncomeReport";
            this.mpIncomeReport.Tag = "";
            this.mpIncomeReport.Text = "درآمدها";
            this.mpIncomeReport.Click += new System.EventHandler(this.mpIncomeReport_Click);
            // 
            // mpFinancialReport
            // 
            this.mpFinancialReport.Name = "mpFinancialReport";
            this.mpFinancialReport.Tag = "";
            this.mpFinancialReport.Text = "مالی";
            this.mpFinancialReport.Click += new System.EventHandler(this.mpFinancialReport_Click);
            // 
            // mpHarvestReport
            // 
            this.mpHarvestReport.Name = "mpHarvestReport";
            this.mpHarvestReport.Tag = "";
            this.mpHarvestReport.Text = "برداشت شرکا";
            this.mpHarvestReport.Click += new System.EventHandler(this.mpHarvestReport_Click);
            // 
            // mpFundReport
            // 
            this.mpFundReport.Name = "mpFundReport";
            this.mpFundReport.Tag = "";
            this.mpFundReport.Text = "سرمایه شرکا";
            this.mpFundReport.Click += new System.EventHandler(this.mpFundReport_Click);
            // 
            // ms_tsmiReportTax2
            // 
            this.ms_tsmiReportTax2.Name = "ms_tsmiReportTax2";
            this.ms_tsmiReportTax2.Tag = "";
            this.ms_tsmiReportTax2.Text = "حق الزحمه";
            this.ms_tsmiReportTax2.Click += new System.EventHandler(this.ms_tsmiReportTax2_Click);
            // 
            // ms_tsmiReportEvidence
            // 
            this.ms_tsmiReportEvidence.Name = "ms_tsmiReportEvidence";
            this.ms_tsmiReportEvidence.Tag = "";
            this.ms_tsmiReportEvidence.Text = "معاملات";
            this.ms_tsmiReportEvidence.Click += new System.EventHandler(this.ms_tsmiReportEvidence_Click);
            // 
            // bankReportMenuItem
            // 
            this.bankReportMenuItem.Name = "bankReportMenuItem";
            this.bankReportMenuItem.Tag = "";
            this.bankReportMenuItem.Text = "بانک";
            this.bankReportMenuItem.Click += new System.EventHandler(this.m_bankReportMenuItem);
            // 
            // transferReportMenuItem
            // 
            this.transferReportMenuItem.Name = "transferReportMenuItem";
            this.transferReportMenuItem.Tag = "";
            this.transferReportMenuItem.Text = "انتقال وجه";
            this.transferReportMenuItem.Click += new System.EventHandler(this.m_transferReportMenuItem);
            // 
            // ms_tsmiReportMoney
            // 
            this.ms_tsmiReportMoney.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.receivedReportMenuItem,
            this.payReportMenuItem,
            this.costReportMenuItem,
            this.mpIncomeReport,
            this.mpFinancialReport,
            this.mpHarvestReport,
            this.mpFundReport,
            this.ms_tsmiReportTax2,
            this.ms_tsmiReportEvidence,
            this.bankReportMenuItem,
            this.transferReportMenuItem});
            this.ms_tsmiReportMoney.Name = "ms_tsmiReportMoney";
            this.ms_tsmiReportMoney.Text = "دریافت و پرداخت";
            // 
            // checkReportMenuItem
            // 
            this.checkReportMenuItem.Name = "checkReportMenuItem";
            this.checkReportMenuItem.Tag = "";
            this.checkReportMenuItem.Text = "چک های دریافتی";
            this.checkReportMenuItem.Click += new System.EventHandler(this.m_checkReportMenuItem);
            // 
            // buyCheckReportMenuItem
            // 
            this.buyCheckReportMenuItem.Name = "buyCheckReportMenuItem";
            this.buyCheckReportMenuItem.Tag = "";
            this.buyCheckReportMenuItem.Text = "چک های پرداختی";
            this.buyCheckReportMenuItem.Click += new System.EventHandler(this.m_buyCheckReportMenuItem);
            // 
            // ms_tsmiReportCheck
            // 
            this.ms_tsmiReportCheck.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkReportMenuItem,
            this.buyCheckReportMenuItem});
            this.ms_tsmiReportCheck.Name = "ms_tsmiReportCheck";
            this.ms_tsmiReportCheck.Text = "چک";
            // 
            // mpWorkReport
            // 
            this.mpWorkReport.Name = "mpWorkReport";
            this.mpWorkReport.Tag = "";
            this.mpWorkReport.Text = "کارکرد";
            this.mpWorkReport.Click += new System.EventHandler(this.mpWorkReport_Click);
            // 
            // mpSalaryReport
            // 
            this.mpSalaryReport.Name = "mpSalaryReport";
            this.mpSalaryReport.Tag = "";
            this.mpSalaryReport.Text = "حقوق";
            this.mpSalaryReport.Click += new System.EventHandler(this.mpSalaryReport_Click);
            // 
            // mpSalaryTableReport
            // 
            this.mpSalaryTableReport.Name = "mpSalaryTableReport";
            this.mpSalaryTableReport.Tag = "";
            this.mpSalaryTableReport.Text = "جدول حقوق";
            this.mpSalaryTableReport.Click += new System.EventHandler(this.mpSalaryTableReport_Click);
            // 
            // ms_tsmiReportBimeh
            // 
            this.ms_tsmiReportBimeh.Name = "ms_tsmiReportBimeh";
            this.ms_tsmiReportBimeh.Tag = "";
            this.ms_tsmiReportBimeh.Text = "بیمه";
            this.ms_tsmiReportBimeh.Click += new System.EventHandler(this.ms_tsmiReportBimeh_Click);
            // 
            // ms_tsmiReportMaster
            // 
            this.ms_tsmiReportMaster.Name = "ms_tsmiReportMaster";
            this.ms_tsmiReportMaster.Tag = "";
            this.ms_tsmiReportMaster.Text = "مالیات";
            this.ms_tsmiReportMaster.Click += new System.EventHandler(this.ms_tsmiReportMaster_Click);
            // 
            // ms_tsmiReportPayment
            // 
            this.ms_tsmiReportPayment.Name = "ms_tsmiReportPayment";
            this.ms_tsmiReportPayment.Tag = "";
            this.ms_tsmiReportPayment.Text = "پرداخت های مالیات";
            this.ms_tsmiReportPayment.Click += new System.EventHandler(this.ms_tsmiReportPayment_Click);
            // 
            // ms_tsmiReportSalary
            // 
            this.ms_tsmiReportSalary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mpWorkReport,
            this.mpSalaryReport,
            this.mpSalaryTableReport,
            this.ms_tsmiReportBimeh,
            this.ms_tsmiReportMaster,
            this.ms_tsmiReportPayment});
            this.ms_tsmiReportSalary.Name = "ms_tsmiReportSalary";
            this.ms_tsmiReportSalary.Text = "حقوق، بیمه و مالیات";
            // 
            // mpAssetReport
            // 
            this.mpAssetReport.Name = "mpAssetReport";
            this.mpAssetReport.Tag = "";
            this.mpAssetReport.Text = "اموال";
            this.mpAssetReport.Click += new System.EventHandler(this.mpAssetReport_Click);
            // 
            // ms_tsmiReportAssetEntry
            // 
            this.ms_tsmiReportAssetEntry.Name = "ms_tsmiReportAssetEntry";
            this.ms_tsmiReportAssetEntry.Tag = "";
            this.ms_tsmiReportAssetEntry.Text = "ورود اموال";
            this.ms_tsmiReportAssetEntry.Click += new System.EventHandler(this.ms_tsmiReportAssetEntry_Click);
            // 
            // ms_tsmiReportAssetExit
            // 
            this.ms_tsmiReportAssetExit.Name = "ms_tsmiReportAssetExit";
            this.ms_tsmiReportAssetExit.Tag = "";
            this.ms_tsmiReportAssetExit.Text = "خروج اموال";
            this.ms_tsmiReportAssetExit.Click += new System.EventHandler(this.ms_tsmiReportAssetExit_Click);
            // 
            // ms_tsmiReportAssetAlloc
            // 
            this.ms_tsmiReportAssetAlloc.Name = "ms_tsmiReportAssetAlloc";
            this.ms_tsmiReportAssetAlloc.Tag = "";
            this.ms_tsmiReportAssetAlloc.Text = "تحویل اموال";
            this.ms_tsmiReportAssetAlloc.Click += new System.EventHandler(this.ms_tsmiReportAssetAlloc_Click);
            // 
            // ms_tsmiReportAssetUnAlloc
            // 
            this.ms_tsmiReportAssetUnAlloc.Name = "ms_tsmiReportAssetUnAlloc";
            this.ms_tsmiReportAssetUnAlloc.Tag = "";
            this.ms_tsmiReportAssetUnAlloc.Text = "عودت اموال";
            this.ms_tsmiReportAssetUnAlloc.Click += new System.EventHandler(this.ms_tsmiReportAssetUnAlloc_Click);
            // 
            // ms_tsmiReportAsset
            // 
            this.ms_tsmiReportAsset.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mpAssetReport,
            this.ms_tsmiReportAssetEntry,
            this.ms_tsmiReportAssetExit,
            this.ms_tsmiReportAssetAlloc,
            this.ms_tsmiReportAssetUnAlloc});
            this.ms_tsmiReportAsset.Name = "ms_tsmiReportAsset";
            this.ms_tsmiReportAsset.Text = "اموال";
            // 
            // mpLoanPersonReport
            // 
            this.mpLoanPersonReport.Name = "mpLoanPersonReport";
            this.mpLoanPersonReport.Tag = "";
            this.mpLoanPersonReport.Text = "وام گیرندگان";
            this.mpLoanPersonReport.Click += new System.EventHandler(this.mpLoanPersonReport_Click);
            // 
            // mpLoanDetailReport
            // 
            this.mpLoanDetailReport.Name = "mpLoanDetailReport";
            this.mpLoanDetailReport.Tag = "";
            this.mpLoanDetailReport.Text = "اقساط وام";
            this.mpLoanDetailReport.Click += new System.EventHandler(this.mpLoanDetailReport_Click);
            // 
            // mpManufactureReport
            // 
            this.mpManufactureReport.Name = "mpManufactureReport";
            this.mpManufactureReport.Tag = "";
            this.mpManufactureReport.Text = "تولید";
            this.mpManufactureReport.Click += new System.EventHandler(this.mpManufactureReport_Click);
            // 
            // ms_tsmiReportManuDealing
            // 
            this.ms_tsmiReportManuDealing.Name = "ms_tsmiReportManuDealing";
            this.ms_tsmiReportManuDealing.Tag = "";
            this.ms_tsmiReportManuDealing.Text = "سود کالای تولیدی";
            this.ms_tsmiReportManuDealing.Click += new System.EventHandler(this.ms_tsmiReportManuDealing_Click);
            // 
            // ms_tsmiReportOther
            // 
            this.ms_tsmiReportOther.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mpLoanPersonReport,
            this.mpLoanDetailReport,
            this.mpManufactureReport,
            this.ms_tsmiReportManuDealing});
            this.ms_tsmiReportOther.Name = "ms_tsmiReportOther";
            this.ms_tsmiReportOther.Text = "وام و تولید";
            // 
            // ms_tsmiChartFactor
            // 
            this.ms_tsmiChartFactor.Name = "ms_tsmiChartFactor";
            this.ms_tsmiChartFactor.Tag = "";
            this.ms_tsmiChartFactor.Text = "نمودار فاکتورها";
            this.ms_tsmiChartFactor.Click += new System.EventHandler(this.ms_tsmiChartFactor_Click);
            // 
            // ms_tsmiChartAnal
            // 
            this.ms_tsmiChartAnal.Name = "ms_tsmiChartAnal";
            this.ms_tsmiChartAnal.Tag = "";
            this.ms_tsmiChartAnal.Text = "نمودار مالی";
            this.ms_tsmiChartAnal.Click += new System.EventHandler(this.ms_tsmiChartAnal_Click);
            // 
            // ms_tsmiChart
            // 
            this.ms_tsmiChart.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ms_tsmiChartFactor,
            this.ms_tsmiChartAnal});
            this.ms_tsmiChart.Name = "ms_tsmiChart";
            this.ms_tsmiChart.Text = "نمودارها";
            // 
            // fullXLSReportMenuItem
            // 
            this.fullXLSReportMenuItem.Name = "fullXLSReportMenuItem";
            this.fullXLSReportMenuItem.Tag = "";
            this.fullXLSReportMenuItem.Text = "گزارش جامع اکسل";
            this.fullXLSReportMenuItem.Click += new System.EventHandler(this.m_fullXLSReportMenuItem);
            // 
            // mpLog
            // 
            this.mpLog.Name = "mpLog";
            this.mpLog.Tag = "";
            this.mpLog.Text = "گزارش فعالیت کاربران";
            this.mpLog.Click += new System.EventHandler(this.mpLog_Click);
            // 
            // tsbBackup
            // 
            this.tsbBackup.Name = "tsbBackup";
            this.tsbBackup.Tag = "";
            this.tsbBackup.Text = "گزارش پشتیبان گیری";
            this.tsbBackup.Click += new System.EventHandler(this.tsbBackup_Click);
            // 
            // ms_tsmiReport
            // 
            this.ms_tsmiReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ms_tsmiReportFactor,
            this.ms_tsmiReportPerson,
            this.ms_tsmiReportStore,
            this.ms_tsmiReportMoney,
            this.ms_tsmiReportCheck,
            this.ms_tsmiReportSalary,
            this.ms_tsmiReportAsset,
            this.ms_tsmiReportOther,
            this.ms_tsmiChart,
            this.fullXLSReportMenuItem,
            this.mpLog,
            this.tsbBackup});
            this.ms_tsmiReport.Name = "ms_tsmiReport";
            this.ms_tsmiReport.Text = "گزارشات";
            // 
            // dafterRooznamehMenuItem
            // 
            this.dafterRooznamehMenuItem.Name = "dafterRooznamehMenuItem";
            this.dafterRooznamehMenuItem.Tag = "";
            this.dafterRooznamehMenuItem.Text = "دفتر روزنامه";
            this.dafterRooznamehMenuItem.Click += new System.EventHandler(this.m_dafterRooznamehMenuItem);
            // 
            // dafterKolMenuItem
            // 
            this.dafterKolMenuItem.Name = "dafterKolMenuItem";
            this.dafterKolMenuItem.Tag = "";
            this.dafterKolMenuItem.Text = "دفتر کل";
            this.dafterKolMenuItem.Click += new System.EventHandler(this.m_dafterKolMenuItem);
            // 
            // dafterMoeenMenuItem
            // 
            this.dafterMoeenMenuItem.Name = "dafterMoeenMenuItem";
            this.dafterMoeenMenuItem.Tag = "";
            this.dafterMoeenMenuItem.Text = "دفتر معین";
            this.dafterMoeenMenuItem.Click += new System.EventHandler(this.m_dafterMoeenMenuItem);
            // 
            // mpDaftarMHReport
            // 
            this.mpDaftarMHReport.Name = "mpDaftarMHReport";
            this.mpDaftarMHReport.Tag = "";
            this.mpDaftarMHReport.Text = "دفتر معین حساب ها";
            this.mpDaftarMHReport.Click += new System.EventHandler(this.mpDaftarMHReport_Click);
            // 
            // ms_tsmiReportDeftar
            // 
            this.ms_tsmiReportDeftar.Name = "ms_tsmiReportDeftar";
            this.ms_tsmiReportDeftar.Tag = "";
            this.ms_tsmiReportDeftar.Text = "دفاتر تجاری";
            this.ms_tsmiReportDeftar.Click += new System.EventHandler(this.ms_tsmiReportDeftar_Click);
            // 
            // mpTarazAzmayeshiReport
            // 
            this.mpTarazAzmayeshiReport.Name = "mpTarazAzmayeshiReport";
            this.mpTarazAzmayeshiReport.Tag = "";
            this.mpTarazAzmayeshiReport.Text = "تراز آزمایشی";
            this.mpTarazAzmayeshiReport.Click += new System.EventHandler(this.mpTarazAzmayeshiReport_Click);
            // 
            // mpTaraznamehReport
            // 
            this.mpTaraznamehReport.Name = "mpTaraznamehReport";
            this.mpTaraznamehReport.Tag = "";
            this.mpTaraznamehReport.Text = "ترازنامه";
            this.mpTaraznamehReport.Click += new System.EventHandler(this.mpTaraznamehReport_Click);
            // 
            // ms_tsmiDaftar
            // 
            this.ms_tsmiDaftar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dafterRooznamehMenuItem,
            this.dafterKolMenuItem,
            this.dafterMoeenMenuItem,
            this.mpDaftarMHReport,
            this.ms_tsmiReportDeftar,
            this.mpTarazAzmayeshiReport,
            this.mpTaraznamehReport});
            this.ms_tsmiDaftar.Name = "ms_tsmiDaftar";
            this.ms_tsmiDaftar.Text = "دفاتر";
            // 
            // calendarMenuItem
            // 
            this.calendarMenuItem.Name = "calendarMenuItem";
            this.calendarMenuItem.Tag = "m_calendarMenuItem";
            this.calendarMenuItem.Text = "تقویم";
            this.calendarMenuItem.Click += new System.EventHandler(this.m_calendarMenuItem);
            // 
            // tellofaaliatMenuItem
            // 
            this.tellofaaliatMenuItem.Name = "tellofaaliatMenuItem";
            this.tellofaaliatMenuItem.Tag = "m_tellofaaliatMenuItem";
            this.tellofaaliatMenuItem.Text = "دفترچه تلفن";
            this.tellofaaliatMenuItem.Click += new System.EventHandler(this.m_tellofaaliatMenuItem);
            // 
            // commentMenuItem
            // 
            this.commentMenuItem.Name = "commentMenuItem";
            this.commentMenuItem.Tag = "m_commentMenuItem";
            this.commentMenuItem.Text = "یادداشت ها";
            this.commentMenuItem.Click += new System.EventHandler(this.m_commentMenuItem);
            // 
            // mpSmsGroupSend
            // 
            this.mpSmsGroupSend.Name = "mpSmsGroupSend";
            this.mpSmsGroupSend.Tag = "";
            this.mpSmsGroupSend.Text = "ارسال پیامک گروهی";
            this.mpSmsGroupSend.Click += new System.EventHandler(this.mpSmsGroupSend_Click);
            // 
            // ms_tsmiMainTools
            // 
            this.ms_tsmiMainTools.Name = "ms_tsmiMainTools";
            this.ms_tsmiMainTools.Tag = "MainToolsForm";
            this.ms_tsmiMainTools.Text = "ابزارهای کاربردی";
            this.ms_tsmiMainTools.Click += new System.EventHandler(this.ms_tsmiMainTools_Click);
            // 
            // mpGameTools
            // 
            this.mpGameTools.Name = "mpGameTools";
            this.mpGameTools.Tag = "GameTools";
            this.mpGameTools.Text = "سرگرمی";
            this.mpGameTools.Click += new System.EventHandler(this.mpGameTools_Click);
            // 
            // mpExit
            // 
            this.mpExit.Name = "mpExit";
            this.mpExit.Tag = "";
            this.mpExit.Text = "بستن همه فرم ها";
            this.mpExit.Click += new System.EventHandler(this.mpExit_Click);
            // 
            // tsbReboot
            // 
            this.tsbReboot.Name = "tsbReboot";
            this.tsbReboot.Tag = "";
            this.tsbReboot.Text = "راه اندازی مجدد";
            this.tsbReboot.Click += new System.EventHandler(this.tsbReboot_Click);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Tag = "";
            this.exitMenuItem.Text = "خروج";
            this.exitMenuItem.Click += new System.EventHandler(this.m_exitMenuItem);
            // 
            // ms_tsmiTools
            // 
            this.ms_tsmiTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.calendarMenuItem,
            this.tellofaaliatMenuItem,
            this.commentMenuItem,
            this.mpSmsGroupSend,
            this.ms_tsmiMainTools,
            this.mpGameTools,
            this.mpExit,
            this.tsbReboot,
            this.exitMenuItem});
            this.ms_tsmiTools.Name = "ms_tsmiTools";
            this.ms_tsmiTools.Text = "ابزار";
            // 
            // restoreMenuItem
            // 
            this.restoreMenuItem.Name = "restoreMenuItem";
            this.restoreMenuItem.Tag = "m_restoreMenuItem";
            this.restoreMenuItem.Text = "بازیابی اطلاعات";
            this.restoreMenuItem.Click += new System.EventHandler(this.m_restoreMenuItem);
            // 
            // autoBackupMenuItem
            // 
            this.autoBackupMenuItem.Name = "autoBackupMenuItem";
            this.autoBackupMenuItem.Tag = "";
            this.autoBackupMenuItem.Text = "پشتیبان گیری خودکار";
            this.autoBackupMenuItem.Click += new System.EventHandler(this.m_autoBackupMenuItem);
            // 
            // ms_tsmiWebBackup
            // 
            this.ms_tsmiWebBackup.Name = "ms_tsmiWebBackup";
            this.ms_tsmiWebBackup.Tag = "";
            this.ms_tsmiWebBackup.Text = "پشتیبان گیری اینترنتی";
            this.ms_tsmiWebBackup.Click += new System.EventHandler(this.ms_tsmiWebBackup_Click);
            // 
            // mpDatabaseOptimise
            // 
            this.mpDatabaseOptimise.Name = "mpDatabaseOptimise";
            this.mpDatabaseOptimise.Tag = "";
            this.mpDatabaseOptimise.Text = "بهینه سازی بانک اطلاعاتی";
            this.mpDatabaseOptimise.Click += new System.EventHandler(this.mpDatabaseOptimise_Click);
            // 
            // mpDatabaseReset
            // 
            this.mpDatabaseReset.Name = "mpDatabaseReset";
            this.mpDatabaseReset.Tag = "";
            this.mpDatabaseReset.Text = "پاک کردن اطلاعات";
            this.mpDatabaseReset.Click += new System.EventHandler(this.mpDatabaseReset_Click);
            // 
            // mpNewYear
            // 
            this.mpNewYear.Name = "mpNewYear";
            this.mpNewYear.Tag = "";
            this.mpNewYear.Text = "سال مالی جدید";
            this.mpNewYear.Click += new System.EventHandler(this.mpNewYear_Click);
            // 
            // ms_tsmiBackup
            // 
            this.ms_tsmiBackup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreMenuItem,
            this.autoBackupMenuItem,
            this.ms_tsmiWebBackup,
            this.mpDatabaseOptimise,
            this.mpDatabaseReset,
            this.mpNewYear});
            this.ms_tsmiBackup.Name = "ms_tsmiBackup";
            this.ms_tsmiBackup.Text = "پشتیبان";
            // 
            // mpToolbar
            // 
            this.mpToolbar.Name = "mpToolbar";
            this.mpToolbar.Tag = "";
            this.mpToolbar.Text = "";
            this.mpToolbar.Click += new System.EventHandler(this.mpToolbar_Click);
            this.mpToolbar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mpToolbar.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.mpToolbar.ToolTipText = "نوار ابزار";
            // 
            // ms_tsmiPanel
            // 
            this.ms_tslblHide.Name = "ms_tsmiPanel";
            this.ms_tslblHide.Tag = "";
            this.ms_tslblHide.Text = "";
            this.ms_tslblHide.Click += new System.EventHandler(this.ms_tsmiPanel_Click);
            this.ms_tslblHide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ms_tslblHide.Image = global::TalveBex.Properties.Resources.down_1_16;
            this.ms_tslblHide.ToolTipText = "پنل کناری";
            // 
            // updateMenuItem
            // 
            this.ms_tsmiUpdate.Name = "updateMenuItem";
            this.ms_tsmiUpdate.Tag = "";
            this.ms_tsmiUpdate.Text = "بروزرسانی";
            this.ms_tsmiUpdate.Click += new System.EventHandler(this.m_updateMenuItem);
            // 
            // setupMenuItem
            // 
            this.setupMenuItem.Name = "setupMenuItem";
            this.setupMenuItem.Tag = "m_setupMenuItem";
            this.setupMenuItem.Text = "تنظیمات برنامه";
            this.setupMenuItem.Click += new System.EventHandler(this.m_setupMenuItem);
            // 
            // tsbMainSetting
            // 
            this.tsbMainSetting.Name = "tsbMainSetting";
            this.tsbMainSetting.Tag = "نمایش تنظیمات اصلی";
            this.tsbMainSetting.Text = "تنظیمات اصلی";
            this.tsbMainSetting.Click += new System.EventHandler(this.tsbMainSetting_Click);
            // 
            // mpOtherSetting
            // 
            this.mpOtherSetting.Name = "mpOtherSetting";
            this.mpOtherSetting.Tag = "OtherSetting";
            this.mpOtherSetting.Text = "سایر تنظیمات";
            this.mpOtherSetting.Click += new System.EventHandler(this.mpOtherSetting_Click);
            // 
            // mpPrintSetting
            // 
            this.mpPrintSetting.Name = "mpPrintSetting";
            this.mpPrintSetting.Tag = "";
            this.mpPrintSetting.Text = "تنظیمات چاپ";
            this.mpPrintSetting.Click += new System.EventHandler(this.mpPrintSetting_Click);
            // 
            // mpHolidayList
            // 
            this.mpHolidayList.Name = "mpHolidayList";
            this.mpHolidayList.Tag = "HolidayList";
            this.mpHolidayList.Text = "تعطیلات";
            this.mpHolidayList.Click += new System.EventHandler(this.mpHolidayList_Click);
            // 
            // profileSeparator
            // 
            this.profileSeparator.Name = "profileSeparator";
            // 
            // mpProfile
            // 
            this.mpProfile.Name = "mpProfile";
            this.mpProfile.Tag = "Profile";
            this.mpProfile.Text = "مشخصات شرکت";
            this.mpProfile.Click += new System.EventHandler(this.mpProfile_Click);
            // 
            // mpChangePassword
            // 
            this.mpChangePassword.Name = "mpChangePassword";
            this.mpChangePassword.Tag = "";
            this.mpChangePassword.Text = "تغییر رمز عبور";
            this.mpChangePassword.Click += new System.EventHandler(this.mpChangePassword_Click);
            // 
            // ms_tsmiOption
            // 
            this.ms_tsmiOption.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setupMenuItem,
            this.tsbMainSetting,
            this.mpOtherSetting,
            this.mpPrintSetting,
            this.mpHolidayList,
            this.profileSeparator,
            this.mpProfile,
            this.mpChangePassword});
            this.ms_tsmiOption.Name = "ms_tsmiOption";
            this.ms_tsmiOption.Text = "تنظیمات";
            // 
            // ms_tsmiManual
            // 
            this.ms_tsmiManual.Name = "ms_tsmiManual";
            this.ms_tsmiManual.Tag = "";
            this.ms_tsmiManual.Text = "راهنمای برنامه";
            this.ms_tsmiManual.Click += new System.EventHandler(this.ms_tsmiManual_Click);
            // 
            // contactUsMenuItem
            // 
            this.contactUsMenuItem.Name = "contactUsMenuItem";
            this.contactUsMenuItem.Tag = "m_contactUsMenuItem";
            this.contactUsMenuItem.Text = "تماس با ما";
            this.contactUsMenuItem.Click += new System.EventHandler(this.m_contactUsMenuItem);
            // 
            // correctMenuItem
            // 
            this.correctMenuItem.Name = "correctMenuItem";
            this.correctMenuItem.Tag = "m_correctMenuItem";
            this.correctMenuItem.Text = "گزارش اشکال";
            this.correctMenuItem.Click += new System.EventHandler(this.m_correctMenuItem);
            // 
            // historyMenuItem
            // 
            this.historyMenuItem.Name = "historyMenuItem";
            this.historyMenuItem.Tag = "m_historyMenuItem";
            this.historyMenuItem.Text = "تاریخچه نسخه ها";
            this.historyMenuItem.Click += new System.EventHandler(this.m_historyMenuItem);
            // 
            // tsbsupport
            // 
            this.tsbsupport.Name = "tsbsupport";
            this.tsbsupport.Tag = "";
            this.tsbsupport.Text = "پشتیبانی";
            this.tsbsupport.Click += new System.EventHandler(this.tsbsupport_Click);
            // 
            // tsbWebsite
            // 
            this.tsbWebsite.Name = "tsbWebsite";
            this.tsbWebsite.Tag = "";
            this.tsbWebsite.Text = "وب سایت";
            this.tsbWebsite.Click += new System.EventHandler(this.tsbWebsite_Click);
            // 
            // ms_tsmiHelp
            // 
            this.ms_tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ms_tsmiManual,
            this.contactUsMenuItem,
            this.correctMenuItem,
            this.historyMenuItem,
            this.tsbsupport,
            this.tsbWebsite});
            this.ms_tsmiHelp.Name = "ms_tsmiHelp";
            this.ms_tsmiHelp.Text = "راهنما";
            // 
            // aboutUsMenuItem
            // 
            this.aboutUsMenuItem.Name = "aboutUsMenuItem";
            this.aboutUsMenuItem.Tag = "m_aboutUsMenuItem";
            this.aboutUsMenuItem.Text = "درباره ما";
            this.aboutUsMenuItem.Click += new System.EventHandler(this.m_aboutUsMenuItem);
            // 
            // easyMenuItem
            // 
            this.easyMenuItem.Name = "easyMenuItem";
            this.easyMenuItem.Tag = "m_easyMenuItem";
            this.easyMenuItem.Text = "درباره سازنده";
            this.easyMenuItem.Click += new System.EventHandler(this.m_easyMenuItem);
            // 
            // factorsSaveMenuItem
            // 
            this.factorsSaveMenuItem.Name = "factorsSaveMenuItem";
            this.factorsSaveMenuItem.Tag = "";
            this.factorsSaveMenuItem.Text = "فعال سازی نسخه";
            this.factorsSaveMenuItem.Click += new System.EventHandler(this.m_factorsSaveMenuItem);
            // 
            // ms_tsmiAbout
            // 
            this.ms_tsmiAbout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutUsMenuItem,
            this.easyMenuItem,
            this.factorsSaveMenuItem});
            this.ms_tsmiAbout.Name = "ms_tsmiAbout";
            this.ms_tsmiAbout.Text = "درباره";
            // 
            // personListMenuItem
            // 
            this.tsbPersonListMenuItem.Name = "personListMenuItem";
            this.tsbPersonListMenuItem.Tag = "m_personListMenuItem";
            this.tsbPersonListMenuItem.Text = "اشخاص";
            this.tsbPersonListMenuItem.Click += new System.EventHandler(this.m_personListMenuItem);
            this.tsbPersonListMenuItem.Image = global::TalveBex.Properties.Resources.Person_16;
            this.tsbPersonListMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // productListMenuItem
            // 
            this.tsbProductListMenuItem.Name = "productListMenuItem";
            this.tsbProductListMenuItem.Tag = "m_productListMenuItem";
            this.tsbProductListMenuItem.Text = "کالاها";
            this.tsbProductListMenuItem.Click += new System.EventHandler(this.m_productListMenuItem);
            this.tsbProductListMenuItem.Image = global::TalveBex.Properties.Resources.Product_16;
            this.tsbProductListMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // storeMenuItem
            // 
            this.tsbStoreMenuItem.Name = "storeMenuItem";
            this.tsbStoreMenuItem.Tag = "m_storeMenuItem";
            this.tsbStoreMenuItem.Text = "انبار";
            this.tsbStoreMenuItem.Click += new System.EventHandler(this.m_storeMenuItem);
            this.tsbStoreMenuItem.Image = global::TalveBex.Properties.Resources.Store_16;
            this.tsbStoreMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // buyFactorListMenuItem
            // 
            this.tsbBuyFactorListMenuItem.Name = "buyFactorListMenuItem";
            this.tsbBuyFactorListMenuItem.Tag = "m_buyFactorListMenuItem";
            this.tsbBuyFactorListMenuItem.Text = "خرید";
            this.tsbBuyFactorListMenuItem.Click += new System.EventHandler(this.m_buyFactorListMenuItem);
            this.tsbBuyFactorListMenuItem.Image = global::TalveBex.Properties.Resources.Down_16;
            this.tsbBuyFactorListMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // prepareCheckMenuItem
            // 
            this.tsbPrepareCheckMenuItem.Name = "prepareCheckMenuItem";
            this.tsbPrepareCheckMenuItem.Tag = "m_prepareCheckMenuItem";
            this.tsbPrepareCheckMenuItem.Text = "پیش فاکتور";
            this.tsbPrepareCheckMenuItem.Click += new System.EventHandler(this.m_prepareCheckMenuItem);
            this.tsbPrepareCheckMenuItem.Image = global::TalveBex.Properties.Resources.UpOrange_16;
            this.tsbPrepareCheckMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // sellFactorListMenuItem
            // 
            this.tsbSellFactorListMenuItem.Name = "sellFactorListMenuItem";
            this.tsbSellFactorListMenuItem.Tag = "m_sellFactorListMenuItem";
            this.tsbSellFactorListMenuItem.Text = "فروش";
            this.tsbSellFactorListMenuItem.Click += new System.EventHandler(this.m_sellFactorListMenuItem);
            this.tsbSellFactorListMenuItem.Image = global::TalveBex.Properties.Resources.Up_16;
            this.tsbSellFactorListMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // mpSellAddFast
            // 
            this.tsbSellAddFast.Name = "mpSellAddFast";
            this.tsbSellAddFast.Tag = "";
            this.tsbSellAddFast.Text = "فروش سریع";
            this.tsbSellAddFast.Click += new System.EventHandler(this.mpSellAddFast_Click);
            this.tsbSellAddFast.Image = global::TalveBex.Properties.Resources.BarcodeCircle_16;
            this.tsbSellAddFast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // reminderMenuItem
            // 
            this.tsbReminderMenuItem.Name = "reminderMenuItem";
            this.tsbReminderMenuItem.Tag = "m_reminderMenuItem";
            this.tsbReminderMenuItem.Text = "یادآوری";
            this.tsbReminderMenuItem.Click += new System.EventHandler(this.m_reminderMenuItem);
            this.tsbReminderMenuItem.Image = global::TalveBex.Properties.Resources.timeYellow_16;
            this.tsbReminderMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // mpSalaryList
            // 
            this.tsbSalaryList.Name = "mpSalaryList";
            this.tsbSalaryList.Tag = "SalaryList";
            this.tsbSalaryList.Text = "حقوق";
            this.tsbSalaryList.Click += new System.EventHandler(this.mpSalaryList_Click);
            this.tsbSalaryList.Image = global::TalveBex.Properties.Resources.SalaryPlus_16;
            this.tsbSalaryList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // buyFactorReportMenuItem
            // 
            this.tsbBuyFactorReportMenuItem.Name = "buyFactorReportMenuItem";
            this.tsbBuyFactorReportMenuItem.Tag = "";
            this.tsbBuyFactorReportMenuItem.Text = "گزارش خرید";
            this.tsbBuyFactorReportMenuItem.Click += new System.EventHandler(this.m_buyFactorReportMenuItem);
            this.tsbBuyFactorReportMenuItem.Image = global::TalveBex.Properties.Resources.Report_16;
            this.tsbBuyFactorReportMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // sellFactorReportMenuItem
            // 
            this.tsbSellFactorReportMenuItem.Name = "sellFactorReportMenuItem";
            this.tsbSellFactorReportMenuItem.Tag = "";
            this.tsbSellFactorReportMenuItem.Text = "گزارش فروش";
            this.tsbSellFactorReportMenuItem.Click += new System.EventHandler(this.m_sellFactorReportMenuItem);
            this.tsbSellFactorReportMenuItem.Image = global::TalveBex.Properties.Resources.Report_16;
            this.tsbSellFactorReportMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // fullReportMenuItem
            // 
            this.tsbFullReportMenuItem.Name = "fullReportMenuItem";
            this.tsbFullReportMenuItem.Tag = "";
            this.tsbFullReportMenuItem.Text = "گزارش جامع";
            this.tsbFullReportMenuItem.Click += new System.EventHandler(this.m_fullReportMenuItem);
            this.tsbFullReportMenuItem.Image = global::TalveBex.Properties.Resources.Report_16;
            this.tsbFullReportMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // backupMenuItem
            // 
            this.tsbBackupMenuItem.Name = "backupMenuItem";
            this.tsbBackupMenuItem.Tag = "m_backupMenuItem";
            this.tsbBackupMenuItem.Text = "پشتیبان گیری";
            this.tsbBackupMenuItem.Click += new System.EventHandler(this.m_backupMenuItem);
            this.tsbBackupMenuItem.Image = global::TalveBex.Properties.Resources.Database_16;
            this.tsbBackupMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // payMenuItem
            // 
            this.tsbPayMenuItem.Name = "payMenuItem";
            this.tsbPayMenuItem.Tag = "";
            this.tsbPayMenuItem.Text = "پرداخت";
            this.tsbPayMenuItem.Click += new System.EventHandler(this.m_payMenuItem);
            this.tsbPayMenuItem.Image = global::TalveBex.Properties.Resources.Pay_16;
            this.tsbPayMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // mpSellAddQuick
            // 
            this.cmsSellAddQuick.Name = "mpSellAddQuick";
            this.cmsSellAddQuick.Tag = "";
            this.cmsSellAddQuick.Text = "فروش لمسی";
            this.cmsSellAddQuick.Click += new System.EventHandler(this.mpSellAddQuick_Click);
            // 
            // mpExitAddFast
            // 
            this.cmsExitAddFast.Name = "mpExitAddFast";
            this.cmsExitAddFast.Tag = "";
            this.cmsExitAddFast.Text = "خروج سریع از انبار";
            this.cmsExitAddFast.Click += new System.EventHandler(this.mpExitAddFast_Click);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPersonListMenuItem,
            this.tsbProductListMenuItem,
            this.tsbStoreMenuItem,
            this.tsbBuyFactorListMenuItem,
            this.tsbPrepareCheckMenuItem,
            this.tsbSellFactorListMenuItem,
            this.tsbSellAddFast,
            this.tsbReminderMenuItem,
            this.tsbSalaryList,
            this.tsbBuyFactorReportMenuItem,
            this.tsbSellFactorReportMenuItem,
            this.tsbFullReportMenuItem,
            this.tsbBackupMenuItem,
            this.tsbPayMenuItem});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 24);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mainToolStrip.Size = new System.Drawing.Size(1008, 71);
            this.mainToolStrip.TabIndex = 1;
            // 
            // mdiTabStrip
            // 
            this.mdiTabStrip.Location = new System.Drawing.Point(0, 95);
            this.mdiTabStrip.Name = "mdiTabStrip";
            this.mdiTabStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mdiTabStrip.Size = new System.Drawing.Size(1008, 25);
            this.mdiTabStrip.TabIndex = 2;
            this.mdiTabStrip.Visible = false;
            this.mdiTabStrip.MdiTabAdded += new ValdaLor.MdiTabStrip.MdiTabStripTabEventHandler(this.mdiTabStrip_MdiTabAdded);
            this.mdiTabStrip.MdiTabClosed += new ValdaLor.MdiTabStrip.MdiTabStripTabEventHandler(this.mdiTabStrip_MdiTabClosed);
            // 
            // cmsMdiClient
            // 
            this.cmsMdiClient.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsSellAddQuick,
            this.cmsExitAddFast});
            this.cmsMdiClient.Name = "cmsMdiClient";
            this.cmsMdiClient.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmsMdiClient.Size = new System.Drawing.Size(160, 48);
            // 
            // pnlMenu
            // 
            this.pnlMenu.Controls.Add(this.lblDate);
            this.pnlMenu.Controls.Add(this.lblUser);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlMenu.Location = new System.Drawing.Point(848, 95);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(160, 634);
            this.pnlMenu.TabIndex = 3;
            // 
            // lblDate
            // 
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDate.Location = new System.Drawing.Point(0, 24);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(160, 24);
            this.lblDate.TabIndex = 1;
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser
            // 
            this.lblUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblUser.Location = new System.Drawing.Point(0, 0);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(160, 24);
            this.lblUser.TabIndex = 0;
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.mdiTabStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "صفحه اصلی";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.Resize += new System.EventHandler(this.ms_tsmiTools_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.cmsMdiClient.ResumeLayout(false);
            this.pnlMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private ValdaLor.MdiTabStrip.MdiTabStrip mdiTabStrip;
        private System.Windows.Forms.ContextMenuStrip cmsMdiClient;
        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiPeople;
        private System.Windows.Forms.ToolStripMenuItem mpPersonGroupList;
        private System.Windows.Forms.ToolStripMenuItem stLZmXQujA;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiProducts;
        private System.Windows.Forms.ToolStripMenuItem productGroupMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productSubMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mpServiceList;
        private System.Windows.Forms.ToolStripMenuItem mpItemList1;
        private System.Windows.Forms.ToolStripMenuItem mpItemList2;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiStore;
        private System.Windows.Forms.ToolStripMenuItem storeProductMenuItem;
        private System.Windows.Forms.ToolStripMenuItem storeInMenuItem;
        private System.Windows.Forms.ToolStripMenuItem storeOutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mpInBackList;
        private System.Windows.Forms.ToolStripMenuItem mpOutBackList;
        private System.Windows.Forms.ToolStripMenuItem mpTransitList;
        private System.Windows.Forms.ToolStripMenuItem mpRequestList;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiFactor;
        private System.Windows.Forms.ToolStripMenuItem mpReturnFactorList;
        private System.Windows.Forms.ToolStripMenuItem backFactorMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiPosPrice;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiMoney;
        private System.Windows.Forms.ToolStripMenuItem receivedMenuItem;
        private System.Windows.Forms.ToolStripMenuItem costMenuItem;
        private System.Windows.Forms.ToolStripMenuItem costTypeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mpIncomeList;
        private System.Windows.Forms.ToolStripMenuItem mpIncomeTypeList;
        private System.Windows.Forms.ToolStripMenuItem debtorMenuItem;
        private System.Windows.Forms.ToolStripMenuItem creditorMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mpHarvestList;
        private System.Windows.Forms.ToolStripMenuItem mpFundList;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportTax;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiEvidenceList;
        private System.Windows.Forms.ToolStripMenuItem transferMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hesabDarManMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mpPosList;
        private System.Windows.Forms.ToolStripMenuItem mpFeeList1;
        private System.Windows.Forms.ToolStripMenuItem mpFeeList2;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiCheck;
        private System.Windows.Forms.ToolStripMenuItem sellCheckListMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buyCheckListMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiCheckbook;
        private System.Windows.Forms.ToolStripMenuItem tsmiBuyCheck;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiSalary;
        private System.Windows.Forms.ToolStripMenuItem mpSalaryDetailList;
        private System.Windows.Forms.ToolStripMenuItem mpWorkList;
        private System.Windows.Forms.ToolStripMenuItem mpWorkDailyList;
        private System.Windows.Forms.ToolStripMenuItem mpShiftList;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiSanavat;
        private System.Windows.Forms.ToolStripMenuItem mpLoanList;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiBimeh;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiWorkshopList;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiBimehList;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiBimehDetailAdd;
        private System.Windows.Forms.ToolStripMenuItem mpInsuranceList;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiTaxation;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiMasterList;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiTaxationList;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiTaxationDetailAdd;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiPayerList;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiPaymentList;
        private System.Windows.Forms.ToolStripMenuItem mpTaxList;
        private System.Windows.Forms.ToolStripMenuItem mpIncList;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiAsset;
        private System.Windows.Forms.ToolStripMenuItem mpAssetList;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiAssetEntryAdd;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiAssetExitAdd;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiAssetAllocList;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiAssetUnAllocList;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiLoan;
        private System.Windows.Forms.ToolStripMenuItem mpLoanPersonList;
        private System.Windows.Forms.ToolStripMenuItem mpLoanDetailList;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiManufacture;
        private System.Windows.Forms.ToolStripMenuItem mpFormulaList;
        private System.Windows.Forms.ToolStripMenuItem mpManufactureList;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReport;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportFactor;
        private System.Windows.Forms.ToolStripMenuItem backFactorReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mpReturnFactorReport;
        private System.Windows.Forms.ToolStripMenuItem mpFactorReport;
        private System.Windows.Forms.ToolStripMenuItem mpPreSellFactorReport;
        private System.Windows.Forms.ToolStripMenuItem mpProfitFactorReport;
        private System.Windows.Forms.ToolStripMenuItem profitReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportPerson;
        private System.Windows.Forms.ToolStripMenuItem personReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CreditorDebtorReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mpServiceReport;
        private System.Windows.Forms.ToolStripMenuItem mpProductPriceInvReport;
        private System.Windows.Forms.ToolStripMenuItem productInventoryReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kardexReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportStore;
        private System.Windows.Forms.ToolStripMenuItem storeInReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem storeOutReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mpInBackReport;
        private System.Windows.Forms.ToolStripMenuItem mpOutBackReport;
        private System.Windows.Forms.ToolStripMenuItem mpTransitReport;
        private System.Windows.Forms.ToolStripMenuItem mpRequestReport;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiStoreReport;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportMoney;
        private System.Windows.Forms.ToolStripMenuItem receivedReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem payReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem costReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mpIncomeReport;
        private System.Windows.Forms.ToolStripMenuItem mpFinancialReport;
        private System.Windows.Forms.ToolStripMenuItem mpHarvestReport;
        private System.Windows.Forms.ToolStripMenuItem mpFundReport;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportTax2;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportEvidence;
        private System.Windows.Forms.ToolStripMenuItem bankReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportCheck;
        private System.Windows.Forms.ToolStripMenuItem checkReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buyCheckReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportSalary;
        private System.Windows.Forms.ToolStripMenuItem mpWorkReport;
        private System.Windows.Forms.ToolStripMenuItem mpSalaryReport;
        private System.Windows.Forms.ToolStripMenuItem mpSalaryTableReport;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportBimeh;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportMaster;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportPayment;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportAsset;
        private System.Windows.Forms.ToolStripMenuItem mpAssetReport;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportAssetEntry;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportAssetExit;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportAssetAlloc;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportAssetUnAlloc;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportOther;
        private System.Windows.Forms.ToolStripMenuItem mpLoanPersonReport;
        private System.Windows.Forms.ToolStripMenuItem mpLoanDetailReport;
        private System.Windows.Forms.ToolStripMenuItem mpManufactureReport;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportManuDealing;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiChart;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiChartFactor;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiChartAnal;
        private System.Windows.Forms.ToolStripMenuItem fullXLSReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mpLog;
        private System.Windows.Forms.ToolStripMenuItem tsbBackup;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiDaftar;
        private System.Windows.Forms.ToolStripMenuItem dafterRooznamehMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dafterKolMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dafterMoeenMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mpDaftarMHReport;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiReportDeftar;
        private System.Windows.Forms.ToolStripMenuItem mpTarazAzmayeshiReport;
        private System.Windows.Forms.ToolStripMenuItem mpTaraznamehReport;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiTools;
        private System.Windows.Forms.ToolStripMenuItem calendarMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tellofaaliatMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commentMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mpSmsGroupSend;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiMainTools;
        private System.Windows.Forms.ToolStripMenuItem mpGameTools;
        private System.Windows.Forms.ToolStripMenuItem mpExit;
        private System.Windows.Forms.ToolStripMenuItem tsbReboot;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiBackup;
        private System.Windows.Forms.ToolStripMenuItem restoreMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoBackupMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiWebBackup;
        private System.Windows.Forms.ToolStripMenuItem mpDatabaseOptimise;
        private System.Windows.Forms.ToolStripMenuItem mpDatabaseReset;
        private System.Windows.Forms.ToolStripMenuItem mpNewYear;
        private System.Windows.Forms.ToolStripMenuItem mpToolbar;
        private System.Windows.Forms.ToolStripLabel ms_tslblHide;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiUpdate;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiOption;
        private System.Windows.Forms.ToolStripMenuItem setupMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsbMainSetting;
        private System.Windows.Forms.ToolStripMenuItem mpOtherSetting;
        private System.Windows.Forms.ToolStripMenuItem mpPrintSetting;
        private System.Windows.Forms.ToolStripMenuItem mpHolidayList;
        private System.Windows.Forms.ToolStripSeparator profileSeparator;
        private System.Windows.Forms.ToolStripMenuItem mpProfile;
        private System.Windows.Forms.ToolStripMenuItem mpChangePassword;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiHelp;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiManual;
        private System.Windows.Forms.ToolStripMenuItem contactUsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem correctMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsbsupport;
        private System.Windows.Forms.ToolStripMenuItem tsbWebsite;
        private System.Windows.Forms.ToolStripMenuItem ms_tsmiAbout;
        private System.Windows.Forms.ToolStripMenuItem aboutUsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem easyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem factorsSaveMenuItem;
        private System.Windows.Forms.ToolStripButton tsbPersonListMenuItem;
        private System.Windows.Forms.ToolStripButton tsbProductListMenuItem;
        private System.Windows.Forms.ToolStripButton tsbStoreMenuItem;
        private System.Windows.Forms.ToolStripButton tsbBuyFactorListMenuItem;
        private System.Windows.Forms.ToolStripButton tsbPrepareCheckMenuItem;
        private System.Windows.Forms.ToolStripButton tsbSellFactorListMenuItem;
        private System.Windows.Forms.ToolStripButton tsbSellAddFast;
        private System.Windows.Forms.ToolStripButton tsbReminderMenuItem;
        private System.Windows.Forms.ToolStripButton tsbSalaryList;
        private System.Windows.Forms.ToolStripButton tsbBuyFactorReportMenuItem;
        private System.Windows.Forms.ToolStripButton tsbSellFactorReportMenuItem;
        private System.Windows.Forms.ToolStripButton tsbFullReportMenuItem;
        private System.Windows.Forms.ToolStripButton tsbBackupMenuItem;
        private System.Windows.Forms.ToolStripButton tsbPayMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cmsSellAddQuick;
        private System.Windows.Forms.ToolStripMenuItem cmsExitAddFast;
        private System.Windows.Forms.MdiClient mdiClient;
    }
}
