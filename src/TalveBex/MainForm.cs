/*
 * Main MDI window of the program. On load it finds the MDI client, applies the saved background
 * and toolbar image size, hides menus and toolbar buttons according to the current user's access
 * list, and shows the user name and today's date. Each menu or toolbar click lands in an m_
 * handler, which opens a list, report or tool form either as an MDI child of this window or as a
 * modal dialog. Many handlers first call h_CheckAccess with their own name as the tag, and that
 * falls through to HasPermission; the rest open their form with no check. The background, toolbar
 * size and update flag come from DisplayData, which is read afresh on each call.
 */
namespace TalveBex
{
    using ValdaLor.Code;
    using static ValdaLor.Code.Utils;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainForm : ValdaLor.Forms.LocalForm
    {
        public MainForm()
        {
            // InitializeComponent must run first: it creates the menus, strips and labels that
            // MainForm_Load, SetToolbarImageSize and h_SetAccess index into.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once, when the form first loads. lblUser reads CurrentUser.Name, so a current user
        /// must be set before the form is shown, or the property access throws.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // SetBackground finds the MDI client, which holds the context menu while no tab is
            // open (see mdiTabStrip_MdiTabClosed).
            SetBackground();
            mdiClient.ContextMenuStrip = cmsMdiClient;
            SetToolbarImageSize();
            h_SetAccess();
            lblUser.Text = ValdaLor.Classes.User.CurrentUser.Name;
            ChangeDate();
        }

        /// <summary>
        /// Called by Program when the day changes (timer at midnight, or the clock was changed).
        /// </summary>
        public void ChangeDate()
        {
            // DateTime.Today has no time part, so the label text changes only when the calendar
            // day does. The text comes from the ToPersianDate extension.
            lblDate.Text = DateTime.Today.ToPersianDate();
        }

        /// <summary>
        /// The menu gates: the key is the FormTag of the user's access entry (the Tag of the menu
        /// item). User ID 1 passes every gate, as h_SetAccess leaves every menu to it.
        /// </summary>
        private bool HasPermission(string tag)
        {
            // The check short-circuits: for ID 1 the access list is never queried. For any other
            // user, the View rule for the tag decides.
            return ValdaLor.Classes.User.CurrentUser.ID == 1 || ValdaLor.Classes.UserAccess.HasAccess(tag, ValdaLor.Classes.AccessRules.View, true);
        }

        /// <summary>
        /// Both wrappers return exactly what HasPermission returns. The menu handlers below go
        /// through h_CheckAccess.
        /// </summary>
        private bool CheckEx(string tag) => HasPermission(tag);

        private bool h_CheckAccess(string tag) => HasPermission(tag);

        /// <summary>
        /// The settings FormClosing asks about: the backup and update settings live in
        /// Utils.DisplayData.
        /// </summary>
        private static class MainSetting
        {
            // Nothing sets it, so the exit questions are always asked.
            public static bool NoExit;

            /// <summary>
            /// Evaluated on each call and never cached, so a change to the backup setting takes
            /// effect at once.
            /// </summary>
            public static bool AutoBackup() => TalveBex.Common.SqlHelper.AutoBackup();

            // 2 means "check for updates" (see Utils.CheckUpdates and UpdateForm).
            public static bool AutoUpdate() => DisplayData.AutoUpdate == 2;
        }

        /// <summary>
        /// Paths of the files the main window opens, beside the program.
        /// </summary>
        private static class Variables
        {
            /// <summary>
            /// Expression-bodied, so each read rebuilds the path from the current BackgroundIndex.
            /// With index 3 it yields ApplicationPath\Background3, and SetBackground then appends
            /// ".jpg".
            /// </summary>
            public static string C_BackgroundStr => System.IO.Path.Combine(TalveBex.AppConstants.ApplicationPath, "Background" + DisplayData.BackgroundIndex);

            public static string C_ContactUsPdf => System.IO.Path.Combine(TalveBex.AppConstants.ApplicationPath, "ContactUs.pdf");

            public static string C_CorrectPdf => System.IO.Path.Combine(TalveBex.AppConstants.ApplicationPath, "Correct.pdf");
        }

        /// <summary>
        /// Can be rerun at any time: each call overwrites every item's image and text placement
        /// from the current MainToolbarImageSize.
        /// </summary>
        public void SetToolbarImageSize()
        {
            // Both arrays are indexed by item position, so their order must match the order of
            // mainToolStrip.Items. Each needs at least as many entries as there are items (14 here),
            // or indexing throws.
            Image[] imageArray = new Image[] { TalveBex.Properties.Resources.Person_48, TalveBex.Properties.Resources.Product_48, TalveBex.Properties.Resources.Store_48, TalveBex.Properties.Resources.FactorDown_48, TalveBex.Properties.Resources.FactorUpOrange_48, TalveBex.Properties.Resources.FactorUp_48, TalveBex.Properties.Resources.FileBarcode_48, TalveBex.Properties.Resources.time_48, TalveBex.Properties.Resources.SalaryPlus_48, TalveBex.Properties.Resources.ReportFactorDown_48, TalveBex.Properties.Resources.ReportFactorUp_48, TalveBex.Properties.Resources.Report_48, TalveBex.Properties.Resources.Database_48, TalveBex.Properties.Resources.Pay_48 };
            Image[] imageArray2 = new Image[] { TalveBex.Properties.Resources.Person_16, TalveBex.Properties.Resources.Product_16, TalveBex.Properties.Resources.Store_16, TalveBex.Properties.Resources.Down_16, TalveBex.Properties.Resources.UpOrange_16, TalveBex.Properties.Resources.Up_16, TalveBex.Properties.Resources.BarcodeCircle_16, TalveBex.Properties.Resources.timeYellow_16, TalveBex.Properties.Resources.SalaryPlus_16, TalveBex.Properties.Resources.Report_16, TalveBex.Properties.Resources.Report_16, TalveBex.Properties.Resources.Report_16, TalveBex.Properties.Resources.Database_16, TalveBex.Properties.Resources.Pay_16 };
            // The setting is read per item but is the same for every item, so all buttons get one
            // layout. For example, with MainToolbarImageSize 1, item 3 gets Down_16 beside its
            // text; any other value, such as 0 or 2, gives it FactorDown_48 above its text.
            for (int i = 0; i < this.mainToolStrip.Items.Count; i++)
            {
                if (DisplayData.MainToolbarImageSize == 1)
                {
                    this.mainToolStrip.Items[i].TextImageRelation = TextImageRelation.ImageBeforeText;
                    this.mainToolStrip.Items[i].Image = imageArray2[i];
                }
                else
                {
                    this.mainToolStrip.Items[i].TextImageRelation = TextImageRelation.ImageAboveText;
                    this.mainToolStrip.Items[i].Image = imageArray[i];
                }
            }
        }

        /// <summary>
        /// The MdiClient is found by type among the form's own controls. It gets left-to-right
        /// layout and the saved back colour, and mdiClient is left pointing at it. If no MdiClient
        /// is found, mdiClient keeps its previous value.
        /// </summary>
        public void SetBackground()
        {
            foreach (Control control in base.Controls)
            {
                // Comparing GetType for equality matches MdiClient itself only, not a type derived
                // from it.
                if (control.GetType() == typeof(MdiClient))
                {
                    // Only the last MdiClient found is kept in mdiClient.
                    this.mdiClient = (MdiClient) control;
                    ((MdiClient) control).RightToLeft = RightToLeft.No;
                    ((MdiClient) control).BackColor = DisplayData.BackgroundColor;
                }
            }
            // Any exception in this block, such as a missing or unreadable image file, is
            // swallowed, and the form is left without a background image.
            try
            {
                // The saved index is cast straight to ImageLayout: 0 None, 1 Tile, 2 Center, 3
                // Stretch, 4 Zoom.
                base.BackgroundImageLayout = (ImageLayout) DisplayData.BackgroundLayoutIndex;
                // The image is cleared before loading, so a failed load, or an index of zero, does
                // not keep the previous image.
                base.BackgroundImage = null;
                // An index of zero or below means no image; only positive values build a file
                // name.
                if (DisplayData.BackgroundIndex > 0)
                {
                    base.BackgroundImage = Image.FromFile(Variables.C_BackgroundStr + ".jpg");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Trims the interface for every user except ID 1, who keeps everything. For other users it
        /// first hides a fixed set of items. Then, for each access entry whose FormTag equals an
        /// item's Tag and whose TypesEnable[0] is true, it hides and disables that item in the
        /// menus, the toolbar and the MDI context menu. Last, it hides each filtered top menu that
        /// has no enabled entry left.
        /// </summary>
        private void h_SetAccess()
        {
            // Only the first Count - 6 top menus take part in the filtering and the empty-menu
            // pass; the last six are never touched. With 10 top menus, indices 0 to 3 are checked.
            // With six or fewer, num is zero or negative and both loops are skipped.
            int num = this.menuStrip1.Items.Count - 6;
            if (ValdaLor.Classes.User.CurrentUser.ID != 1)
            {
                // These items are hidden for every user but ID 1, whatever the access list holds.
                this.mpLog.Visible = this.mpLog.Enabled = false;
                this.tsbBackup.Visible = this.tsbBackup.Enabled = false;
                this.mpDatabaseReset.Visible = this.mpDatabaseReset.Enabled = false;
                this.mpDatabaseOptimise.Visible = this.mpDatabaseOptimise.Enabled = false;
                this.mpNewYear.Visible = this.mpNewYear.Enabled = false;
                this.ms_tsmiWebBackup.Visible = this.ms_tsmiWebBackup.Enabled = false;
                this.restoreMenuItem.Visible = this.restoreMenuItem.Enabled = false;
                this.autoBackupMenuItem.Visible = this.autoBackupMenuItem.Enabled = false;
                // Each entry is checked against all three item sets in turn. Nothing in this
                // method sets Visible back to true, so an item hidden by one entry stays hidden.
                foreach (ValdaLor.Classes.UserAccess access in ValdaLor.Classes.User.CurrentUser.AccessList)
                {
                    int index = 0;
                    while (index < num)
                    {
                        // Every top item in range, and every item in its drop-down, is cast to
                        // ToolStripMenuItem, so a separator there would throw an
                        // InvalidCastException.
                        ToolStripMenuItem item = (ToolStripMenuItem) this.menuStrip1.Items[index];
                        int num4 = 0;
                        // The inner loop walks the drop-down. When the index runs past the end, it
                        // moves on to the next top menu, so this while(true) ends after Count
                        // steps.
                        while (true)
                        {
                            if (num4 >= item.DropDownItems.Count)
                            {
                                index++;
                                break;
                            }
                            ToolStripMenuItem item2 = (ToolStripMenuItem) item.DropDownItems[num4];
                            // Items with a null or empty Tag are skipped. Unlike the strip loops,
                            // this one hides every matching drop-down item, not just the first.
                            if (((item2.Tag != null) && !(item2.Tag.ToString() == "")) && ((item2.Tag.ToString() == access.FormTag) && access.TypesEnable[0]))
                            {
                                item2.Visible = false;
                                item2.Enabled = false;
                            }
                            num4++;
                        }
                    }
                    for (int i = 0; i < this.mainToolStrip.Items.Count; i++)
                    {
                        // Every toolbar item must be a ToolStripButton, or the cast throws. The
                        // loop stops at the first match for the current entry.
                        ToolStripButton button = (ToolStripButton) this.mainToolStrip.Items[i];
                        // Unlike the menu loop, there is no null check here, so every mainToolStrip
                        // item needs a Tag or ToString throws.
                        if ((button.Tag.ToString() == access.FormTag) && access.TypesEnable[0])
                        {
                            button.Visible = false;
                            button.Enabled = false;
                            break;
                        }
                    }
                    for (int i = 0; i < this.cmsMdiClient.Items.Count; i++)
                    {
                        // Same rules as the mainToolStrip loop: every item must be a
                        // ToolStripMenuItem with a non-null Tag, and only the first match is
                        // hidden.
                        ToolStripMenuItem item3 = (ToolStripMenuItem) this.cmsMdiClient.Items[i];
                        if ((item3.Tag.ToString() == access.FormTag) && access.TypesEnable[0])
                        {
                            item3.Visible = false;
                            item3.Enabled = false;
                            break;
                        }
                    }
                }
                // Runs after all entries have been applied, so it sees the final Enabled states,
                // including items disabled in the fixed block above.
                for (int j = 0; j < num; j++)
                {
                    ToolStripMenuItem item4 = (ToolStripMenuItem) this.menuStrip1.Items[j];
                    bool flag = false;
                    for (int i = 0; i < item4.DropDownItems.Count; i++)
                    {
                        ToolStripMenuItem item5 = (ToolStripMenuItem) item4.DropDownItems[i];
                        // An entry counts when its Text is not "-" and it is still enabled. A menu
                        // whose entries are all "-" or disabled, or that has no entries, is
                        // hidden. For example, entries Save, "-", Print, with Save and Print
                        // disabled above, leave the flag false. Only Visible is cleared on the top
                        // menu.
                        if ((item5.Text != "-") && item5.Enabled)
                        {
                            flag = true;
                        }
                    }
                    if (!flag)
                    {
                        item4.Visible = false;
                    }
                }
                // profileSeparator is shown and enabled exactly when stLZmXQujA is still enabled after
                // the filtering above.
                this.profileSeparator.Visible = this.profileSeparator.Enabled = this.stLZmXQujA.Enabled;
            }
        }

        /// <summary>
        /// This is the pattern for the gated handlers: the tag literal is the handler's own name
        /// and goes through h_CheckAccess. If that returns false, the click does nothing and shows
        /// no message. The list opens as a non-modal MDI child, so several can be open at once.
        /// </summary>
        private void m_backFactorMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_backFactorMenuItem"))
            {
                new TalveBex.Factor.FactorListForm(DocTypes.BackFactor) { MdiParent = this }.Show();
            }
        }

        /// <summary>
        /// There is no h_CheckAccess call, so this report opens for any user who can make the
        /// click. The DocTypes value chooses back-factor data in the shared report form.
        /// </summary>
        private void m_backFactorReportMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Report.AllFactorReportForm(DocTypes.BackFactor) { MdiParent = this }.Show();
        }

        /// <summary>
        /// Backup, restore and several tools open with ShowDialog: they are not MDI children, and
        /// the main window is blocked until they close.
        /// </summary>
        private void m_backupMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_backupMenuItem"))
            {
                new TalveBex.Backup.BackupForm().ShowDialog();
            }
        }

        private void m_restoreMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_restoreMenuItem"))
            {
                new TalveBex.Backup.RestoreForm().ShowDialog();
            }
        }

        private void m_bankMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_bankMenuItem"))
            {
                new TalveBex.Framework.BankListForm { MdiParent = this }.Show();
            }
        }

        /// <summary>
        /// Opens modally, with no h_CheckAccess call.
        /// </summary>
        private void m_autoBackupMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Backup.AutoBackupForm().ShowDialog();
        }

        private void m_bankReportMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Report.BankReportForm { MdiParent = this }.Show();
        }

        private void m_buyCheckListMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Evidence.BuyCheckListForm(0, "") { MdiParent = this }.Show();
        }

        private void m_buyCheckReportMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Report.BuyCheckReportForm { MdiParent = this }.Show();
        }

        private void m_buyFactorListMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_buyFactorListMenuItem"))
            {
                new TalveBex.Factor.FactorListForm(DocTypes.BuyFactor) { MdiParent = this }.Show();
            }
        }

        private void m_buyFactorReportMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Report.AllFactorReportForm(DocTypes.BuyFactor) { MdiParent = this }.Show();
        }

        private void m_calendarMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_calendarMenuItem"))
            {
                new TalveBex.Tools.CheckingForm().ShowDialog();
            }
        }

        private void m_checkReportMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Report.SellCheckReportForm { MdiParent = this }.Show();
        }

        private void m_commentMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_commentMenuItem"))
            {
                new TalveBex.About.CommentListForm { MdiParent = this }.Show();
            }
        }

        private void m_contactUsMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_contactUsMenuItem"))
            {
                // The same PDF path is passed as both constructor arguments.
                new TalveBex.About.PdfForm(Variables.C_ContactUsPdf, Variables.C_ContactUsPdf) { MdiParent = this }.Show();
            }
        }

        private void m_correctMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_correctMenuItem"))
            {
                new TalveBex.About.PdfForm(Variables.C_CorrectPdf, Variables.C_CorrectPdf) { MdiParent = this }.Show();
            }
        }

        private void m_costReportMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Report.CostReportForm { MdiParent = this }.Show();
        }

        private void m_costTypeMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_costTypeMenuItem"))
            {
                new TalveBex.Framework.CostTypeListForm { MdiParent = this }.Show();
            }
        }

        private void m_CreditorDebtorReportMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Report.CreditorDebtorReportForm { MdiParent = this }.Show();
        }

        private void m_dafterMoeenMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Dafater.DaftarMoeenReportForm(0) { MdiParent = this }.Show();
        }

        private void m_dafterRooznamehMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Dafater.DaftarRooznamehReportForm { MdiParent = this }.Show();
        }

        private void m_dafterKolMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Dafater.DaftarKolReportForm { MdiParent = this }.Show();
        }

        private void m_debtorMenuItem(object sender, EventArgs e)
        {
            // One FinancialListForm serves debtor, creditor, received, pay and cost documents.
            // Only the DocTypes value differs between these five handlers, and none of them is
            // gated.
            new TalveBex.Financial.FinancialListForm(DocTypes.Debtor, 0, "") { MdiParent = this }.Show();
        }

        private void m_creditorMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Financial.FinancialListForm(DocTypes.Creditor, 0, "") { MdiParent = this }.Show();
        }

        private void m_fullReportMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Report.FullReportForm { MdiParent = this }.Show();
        }

        private void m_fullXLSReportMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Report.FullEXReportForm(0) { MdiParent = this }.Show();
        }

        private void m_hesabDarManMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_hesabDarManMenuItem"))
            {
                new TalveBex.Tools.AllBankListForm { MdiParent = this }.Show();
            }
        }

        private void m_receivedMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Financial.FinancialListForm(DocTypes.Received, 0, "") { MdiParent = this }.Show();
        }

        private void m_payMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Financial.FinancialListForm(DocTypes.Pay, 0, "") { MdiParent = this }.Show();
        }

        private void m_costMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Financial.FinancialListForm(DocTypes.Cost, 0, "") { MdiParent = this }.Show();
        }

        private void m_historyMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_historyMenuItem"))
            {
                new TalveBex.About.HistoryForm { MdiParent = this }.Show();
            }
        }

        private void m_tellofaaliatMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_tellofaaliatMenuItem"))
            {
                new TalveBex.Tools.TellListForm { MdiParent = this }.Show();
            }
        }

        private void m_aboutUsMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_aboutUsMenuItem"))
            {
                new TalveBex.About.AboutForm().ShowDialog();
            }
        }

        private void m_easyMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_easyMenuItem"))
            {
                new TalveBex.About.ValdaLorForm().ShowDialog();
            }
        }

        /// <summary>
        /// No h_CheckAccess call; the wizard also receives SqlHelper.LocalConnection.
        /// </summary>
        private void m_factorsSaveMenuItem(object sender, EventArgs e)
        {
            // Opens the activation wizard in extension mode, on the program's licence.
            new kFViQt1Pvnfq7uopkQq.oToPaB1lNGpEux4pKFa(ValdaLor.EasyLock.ActivationType.Extension, KrP97TqOQ4wqm3DR1lX.Program.License, TalveBex.Common.SqlHelper.LocalConnection).ShowDialog();
        }

        private void m_updateMenuItem(object sender, EventArgs e)
        {
            // Opened modally with false. MainSetting.AutoUpdate is not consulted here.
            new TalveBex.About.UpdateForm(false).ShowDialog();
        }

        private void m_kardexReportMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Report.KardeksInvReportForm { MdiParent = this }.Show();
        }

        private void m_personListMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_personListMenuItem"))
            {
                new TalveBex.Framework.PersonListForm { MdiParent = this }.Show();
            }
        }

        private void m_prepareCheckMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_prepareCheckMenuItem"))
            {
                // Gated under its own tag, this opens the factor list with DocTypes.PreSellFactor.
                new TalveBex.Factor.FactorListForm(DocTypes.PreSellFactor) { MdiParent = this }.Show();
            }
        }

        private void m_productGroupMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_productGroupMenuItem"))
            {
                new TalveBex.Products.GroupListForm { MdiParent = this }.Show();
            }
        }

        private void m_productInventoryReportMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Report.ProductInvReportForm { MdiParent = this }.Show();
        }

        private void m_productListMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_productListMenuItem"))
            {
                new TalveBex.Products.ProductListForm { MdiParent = this }.Show();
            }
        }

        private void m_productSubMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_productSubMenuItem"))
            {
                new TalveBex.Products.SubListForm { MdiParent = this }.Show();
            }
        }

        private void m_profitReportMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Report.ProfitReportForm { MdiParent = this }.Show();
        }

        private void m_receivedReportMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Report.AllFinanceReportForm(DocTypes.Received) { MdiParent = this }.Show();
        }

        private void m_payReportMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Report.AllFinanceReportForm(DocTypes.Pay) { MdiParent = this }.Show();
        }

        private void m_personReportMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Report.PersonReportForm { MdiParent = this }.Show();
        }

        private void m_reminderMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_reminderMenuItem"))
            {
                new TalveBex.Tools.ReminderListForm { MdiParent = this }.Show();
            }
        }

        private void m_sellCheckListMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Evidence.SellCheckListForm(0, "") { MdiParent = this }.Show();
        }

        private void m_sellFactorListMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_sellFactorListMenuItem"))
            {
                new TalveBex.Factor.FactorListForm(DocTypes.SellFactor) { MdiParent = this }.Show();
            }
        }

        private void m_sellFactorReportMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Report.AllFactorReportForm(DocTypes.SellFactor) { MdiParent = this }.Show();
        }

        private void m_setupMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_setupMenuItem"))
            {
                // The settings form opens as an MDI child with 0. Changes it makes to DisplayData
                // appear here only once SetBackground or SetToolbarImageSize runs again.
                new ValdaLor.Forms.MainSettingsForm(0) { MdiParent = this }.Show();
            }
        }

        private void m_storeMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_storeMenuItem"))
            {
                new TalveBex.Framework.StoreListForm { MdiParent = this }.Show();
            }
        }

        private void m_storeProductMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_storeProductMenuItem"))
            {
                new TalveBex.Storehouse.StoreProductListForm { MdiParent = this }.Show();
            }
        }

        private void m_storeInMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_storeInMenuItem"))
            {
                // Store-in and store-out share WarehouseListForm, chosen by DocTypes.Enter or
                // Exit. Their reports pair the same way, without a gate.
                new TalveBex.Storehouse.WarehouseListForm(DocTypes.Enter) { MdiParent = this }.Show();
            }
        }

        private void m_storeInReportMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Report.WarehouseReportForm(DocTypes.Enter) { MdiParent = this }.Show();
        }

        private void m_storeOutMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_storeOutMenuItem"))
            {
                new TalveBex.Storehouse.WarehouseListForm(DocTypes.Exit) { MdiParent = this }.Show();
            }
        }

        private void m_storeOutReportMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Report.WarehouseReportForm(DocTypes.Exit) { MdiParent = this }.Show();
        }

        private void m_transferMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_transferMenuItem"))
            {
                new TalveBex.Evidence.TransferListForm { MdiParent = this }.Show();
            }
        }

        private void m_transferReportMenuItem(object sender, EventArgs e)
        {
            new TalveBex.Report.TransferReportForm { MdiParent = this }.Show();
        }

        private void m_unitMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_unitMenuItem"))
            {
                new TalveBex.Framework.UnitListForm { MdiParent = this }.Show();
            }
        }

        private void m_userCreateMenuItem(object sender, EventArgs e)
        {
            if (this.h_CheckAccess("m_userCreateMenuItem"))
            {
                // Gated like the other lists. User ID 1 passes HasPermission, so that user can
                // always reach it.
                new TalveBex.Framework.UserListForm { MdiParent = this }.Show();
            }
        }

        private void m_exitMenuItem(object sender, EventArgs e)
        {
            // Close goes through the normal FormClosing path, just as the window's close box does.
            base.Close();
        }
    }
}
