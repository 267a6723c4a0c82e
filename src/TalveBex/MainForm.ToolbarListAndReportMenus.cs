/*
 * Handles the main window's toolbar and menu clicks, each of which opens a form, hands a web
 * address to the system, or changes the toolbar and tab strip. Most handlers first call CheckEx
 * with a key string or a Resource value and open their form only when it returns true. The log,
 * backup, reset, optimise and new-year handlers instead let through only the current user whose ID
 * is 1, and show a message to anyone else. Forms given this form as MdiParent and opened with Show
 * become non-modal children, while ShowDialog opens a modal window that blocks until it is closed.
 * The last handlers keep the tab strip's visibility, the MDI client's context menu and the
 * toolbar's icon in step with each other.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Binding;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.MdiTabStrip;


namespace TalveBex
{
    public partial class MainForm : LocalForm
    {
        #region Buttons
        #region --  پشتیبانی --
        /// <summary>
        /// Hands a fixed support address to Process.Start. Any exception it throws is caught and
        /// discarded, so if the launch fails the click does nothing and the user sees no message.
        /// </summary>
        private void tsbsupport_Click(object a, EventArgs c)
        {
            try
            {
                System.Diagnostics.Process.Start("http://vendor.example/?subsystem=support");
            }
            catch { }
        }

        /// <summary>
        /// Follows the same pattern as the support handler, but with the site's root address. A
        /// failed launch is also swallowed here.
        /// </summary>
        private void tsbWebsite_Click(object a, EventArgs c)
        {
            try
            {
                System.Diagnostics.Process.Start("http://vendor.example/");
            }
            catch { }
        }
        #endregion

        #region -- پروفایل --
        /// <summary>
        /// The profile dialog opens only when CheckEx("Profile") returns true. Because it is shown
        /// with ShowDialog, the main window stays blocked until the dialog closes.
        /// </summary>
        private void mpProfile_Click(object a, EventArgs c)
        {
            if (CheckEx("Profile"))
            {
                new About.ProfileForm().ShowDialog();
            }
        }

        /// <summary>
        /// No CheckEx gate applies here. The password form is built with the ID from
        /// User.CurrentUser, so the menu offers no way to pick a different user.
        /// </summary>
        private void mpChangePassword_Click(object a, EventArgs c)
        {
            new Framework.UserPassForm(User.CurrentUser.ID).ShowDialog();
        }
        #endregion

        #region -- لاگ کاربران --
        /// <summary>
        /// Only a current user whose ID is exactly 1 gets past this guard. Any other ID gets an
        /// information box with an OK button, and the handler returns before any form is created.
        /// The same guard is repeated word for word in the backup, reset, optimise and new-year
        /// handlers, so a change to the rule must be made in all five places.
        /// </summary>
        private void mpLog_Click(object a, EventArgs c)
        {
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("شما مجاز به استفاده از این فرم نمی باشید", ValdaLor.Binding.Resource.SGoodMessage, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            // Setting MdiParent before Show places the report inside this form's client area as a
            // non-modal child. The handler then returns at once, while the report stays open.
            var frm = new Report.UserLogReportForm();
            frm.MdiParent = this;
            frm.Show();
        }
        #endregion

        #region -- پشتیبان گیری --
        /// <summary>
        /// Shares the ID-1 guard above. Unlike the reset, optimise and new-year forms, this report
        /// opens as a non-modal child rather than as a dialog.
        /// </summary>
        private void tsbBackup_Click(object a, EventArgs c)
        {
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("شما مجاز به استفاده از این فرم نمی باشید", ValdaLor.Binding.Resource.SGoodMessage, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            var frm = new Report.BackupReportForm();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// After the guard, the reset form is shown modally with ShowDialog. The user cannot switch
        /// to other child forms until it closes.
        /// </summary>
        private void mpDatabaseReset_Click(object a, EventArgs c)
        {
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("شما مجاز به استفاده از این فرم نمی باشید", ValdaLor.Binding.Resource.SGoodMessage, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            new Backup.DatabaseResetForm().ShowDialog();
        }

        /// <summary>
        /// Uses the same ID-1 guard, then opens a modal dialog, exactly like the reset handler
        /// above.
        /// </summary>
        private void mpDatabaseOptimise_Click(object a, EventArgs c)
        {
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("شما مجاز به استفاده از این فرم نمی باشید", ValdaLor.Binding.Resource.SGoodMessage, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            new Backup.DatabaseOptimiseForm().ShowDialog();
        }

        /// <summary>
        /// Uses the same ID-1 guard, then opens a modal dialog, matching the reset and optimise
        /// handlers.
        /// </summary>
        private void mpNewYear_Click(object a, EventArgs c)
        {
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("شما مجاز به استفاده از این فرم نمی باشید", ValdaLor.Binding.Resource.SGoodMessage, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            new Backup.NewYearForm().ShowDialog();
        }
        #endregion

        #region -- راه اندازی مجدد --
        /// <summary>
        /// Hands control entirely to Utils.RestartApp. Neither CheckEx nor the user-ID check guards
        /// it.
        /// </summary>
        private void tsbReboot_Click(object a, EventArgs c)
        {
            Utils.RestartApp();
        }
        #endregion

        #region --  تنظیمات --
        /// <summary>
        /// The gate key here comes from Resource.PersianShowMainSetting, while most other handlers
        /// pass a literal string.
        /// </summary>
        private void tsbMainSetting_Click(object a, EventArgs c)
        {
            if (CheckEx(Resource.PersianShowMainSetting))
            {
                // MainSettingsForm receives 7 here and 8 in the other-settings handler. One form
                // class serves both menu entries, told apart only by this constructor argument.
                var frm = new MainSettingsForm(7);
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mpOtherSetting_Click(object a, EventArgs c)
        {
            if (CheckEx("OtherSetting"))
            {
                var frm = new MainSettingsForm(8);
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Print settings open modally and without any CheckEx gate, unlike the other settings
        /// entries.
        /// </summary>
        private void mpPrintSetting_Click(object a, EventArgs c)
        {
            new Setting.PrintSettingForm().ShowDialog();
        }

        /// <summary>
        /// Each settings list below follows the same steps: gate, set MdiParent, then Show. In
        /// these handlers the key passed to CheckEx matches the handler's name after the mp prefix,
        /// so mpIncList uses "IncList" and mpHolidayList uses "HolidayList".
        /// </summary>
        private void mpIncList_Click(object a, EventArgs c)
        {
            if (CheckEx("IncList"))
            {
                var frm = new Setting.IncListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mpTaxList_Click(object a, EventArgs c)
        {
            if (CheckEx("TaxList"))
            {
                var frm = new Setting.TaxListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mpInsuranceList_Click(object a, EventArgs c)
        {
            if (CheckEx("InsuranceList"))
            {
                var frm = new Setting.InsuranceListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mpHolidayList_Click(object a, EventArgs c)
        {
            if (CheckEx("HolidayList"))
            {
                var frm = new Setting.HolidayListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        #endregion

        #region -- بستن فرم ها --
        /// <summary>
        /// Walks from the last index down to 0 and reads MdiChildren again on each pass. Each read
        /// returns a fresh array, and a closed child drops out of later arrays. Walking backwards
        /// keeps the lower indices valid. For example, with three children, closing index 2 leaves
        /// two, and index 1 still exists. A forward loop would skip forms or run past the shrunken
        /// array. A child that refuses to close stays in the array without upsetting the remaining
        /// indices.
        /// </summary>
        private void mpExit_Click(object a, EventArgs c)
        {
            for (int i = this.MdiChildren.Length - 1; i >= 0; i--)
                this.MdiChildren[i].Close();
        }
        #endregion

        #region -- مشاهده سوابق خرید با ورود چک --
        /// <summary>
        /// The gate key is Resource.SUserWantAcceptFactor. The check form opens modally with 0 and
        /// DocTypes.BuyCheck as its arguments.
        /// </summary>
        private void tsmiBuyCheck_Click(object sender, EventArgs e)
        {
            if (CheckEx(Resource.SUserWantAcceptFactor))
            {
                new PrintCheck.CheckPrintForm(0, DocTypes.BuyCheck).ShowDialog();
            }
        }
        #endregion

        #region -- لیست ها --
        /// <summary>
        /// Most list handlers are gated by CheckEx, but the fast-entry forms, the income, harvest
        /// and fund lists, and the loan-detail and salary-detail lists open without a gate.
        /// </summary>
        private void mpServiceList_Click(object a, EventArgs c)
        {
            if (CheckEx("ServiceList"))
            {
                var frm = new Products.ServiceListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mpTransitList_Click(object a, EventArgs c)
        {
            if (CheckEx("TransitList"))
            {
                var frm = new Storehouse.TransitListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Every click creates a new instance, here and in every handler in this file. Repeated
        /// clicks therefore open several copies as separate children rather than bringing an
        /// existing one forward.
        /// </summary>
        private void mpExitAddFast_Click(object a, EventArgs c)
        {
            var frm = new Storehouse.ExitAddFastForm();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpSellAddFast_Click(object a, EventArgs c)
        {
            var frm = new Factor.SellAddFastForm();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpSellAddQuick_Click(object a, EventArgs c)
        {
            var frm = new Factor.SellAddQuickForm();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpIncomeTypeList_Click(object a, EventArgs c)
        {
            if (CheckEx("IncomeTypeList"))
            {
                var frm = new Framework.IncomeTypeListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// One FinancialListForm class shows the income, harvest and fund lists. Only the DocTypes
        /// value differs; all three handlers pass 0 and an empty string for the other two
        /// arguments.
        /// </summary>
        private void mpIncomeList_Click(object a, EventArgs c)
        {
            var frm = new Financial.FinancialListForm(DocTypes.Income, 0, "");
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpHarvestList_Click(object a, EventArgs c)
        {
            var frm = new Financial.FinancialListForm(DocTypes.Harvest, 0, "");
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpFundList_Click(object a, EventArgs c)
        {
            var frm = new Financial.FinancialListForm(DocTypes.Fund, 0, "");
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpPersonGroupList_Click(object a, EventArgs c)
        {
            if (CheckEx("PersonGroupList"))
            {
                var frm = new Framework.PersonGroupListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mpAssetList_Click(object a, EventArgs c)
        {
            if (CheckEx("AssetList"))
            {
                var frm = new Assets.AssetListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Return factors reuse the general FactorListForm, chosen by passing
        /// DocTypes.ReturnFactor.
        /// </summary>
        private void mpReturnFactorList_Click(object a, EventArgs c)
        {
            if (CheckEx("ReturnFactorList"))
            {
                var frm = new Factor.FactorListForm(DocTypes.ReturnFactor);
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// WarehouseListForm serves both InBack and OutBack through its DocTypes argument. Each
        /// direction still has its own CheckEx key, so the two can be allowed separately.
        /// </summary>
        private void mpInBackList_Click(object a, EventArgs c)
        {
            if (CheckEx("InBackList"))
            {
                var frm = new Storehouse.WarehouseListForm(DocTypes.InBack);
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mpOutBackList_Click(object a, EventArgs c)
        {
            if (CheckEx("OutBackList"))
            {
                var frm = new Storehouse.WarehouseListForm(DocTypes.OutBack);
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mpRequestList_Click(object a, EventArgs c)
        {
            if (CheckEx("RequestList"))
            {
                var frm = new Storehouse.RequestListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mpFormulaList_Click(object a, EventArgs c)
        {
            if (CheckEx("FormulaList"))
            {
                var frm = new Manufacturing.FormulaListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mpManufactureList_Click(object a, EventArgs c)
        {
            if (CheckEx("ManufactureList"))
            {
                var frm = new Manufacturing.ManufactureListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mpPosList_Click(object a, EventArgs c)
        {
            if (CheckEx("PosList"))
            {
                var frm = new Framework.PosListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens FeeListForm(true), while FeeList2 opens FeeListForm(false), each with its own
        /// CheckEx key. ItemListForm below uses the same true and false pairing with ItemList1 and
        /// ItemList2.
        /// </summary>
        private void mpFeeList1_Click(object a, EventArgs c)
        {
            if (CheckEx("FeeList1"))
            {
                var frm = new Framework.FeeListForm(true);
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mpFeeList2_Click(object a, EventArgs c)
        {
            if (CheckEx("FeeList2"))
            {
                var frm = new Framework.FeeListForm(false);
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mpLoanList_Click(object a, EventArgs c)
        {
            if (CheckEx("LoanList"))
            {
                var frm = new Framework.LoanListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mpShiftList_Click(object a, EventArgs c)
        {
            if (CheckEx("ShiftList"))
            {
                var frm = new Framework.ShiftListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mpItemList1_Click(object a, EventArgs c)
        {
            if (CheckEx("ItemList1"))
            {
                var frm = new Framework.ItemListForm(true);
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mpItemList2_Click(object a, EventArgs c)
        {
            if (CheckEx("ItemList2"))
            {
                var frm = new Framework.ItemListForm(false);
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mpLoanPersonList_Click(object a, EventArgs c)
        {
            if (CheckEx("LoanPersonList"))
            {
                var frm = new Loan.LoanPersonListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Ungated; the loan detail list receives 0 and two empty strings as its arguments.
        /// </summary>
        private void mpLoanDetailList_Click(object a, EventArgs c)
        {
            var frm = new Loan.LoanDetailListForm(0, "", "");
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpWorkList_Click(object a, EventArgs c)
        {
            if (CheckEx("WorkList"))
            {
                var frm = new Work.WorkListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mpWorkDailyList_Click(object a, EventArgs c)
        {
            if (CheckEx("WorkDailyList"))
            {
                var frm = new Work.WorkDailyListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mpSalaryList_Click(object a, EventArgs c)
        {
            if (CheckEx("SalaryList"))
            {
                var frm = new Salary.SalaryListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Ungated; the salary detail list receives 0 as its only argument.
        /// </summary>
        private void mpSalaryDetailList_Click(object a, EventArgs c)
        {
            var frm = new Salary.SalaryDetailListForm(0);
            frm.MdiParent = this;
            frm.Show();
        }
        #endregion

        #region -- گزارشات --
        /// <summary>
        /// No handler in the reports region calls CheckEx. Each one simply opens a new non-modal
        /// child report form.
        /// </summary>
        private void mpServiceReport_Click(object a, EventArgs c)
        {
            var frm = new Report.ServiceReportForm();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpProfitFactorReport_Click(object a, EventArgs c)
        {
            var frm = new Report.ProfitFactorReportForm(0);
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpTransitReport_Click(object a, EventArgs c)
        {
            var frm = new Report.TransitReportForm();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpIncomeReport_Click(object a, EventArgs c)
        {
            var frm = new Report.IncomeReportForm();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpFinancialReport_Click(object a, EventArgs c)
        {
            var frm = new Report.FinancialReportForm();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpProductPriceInvReport_Click(object a, EventArgs c)
        {
            var frm = new Report.ProductPriceInvReportForm();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpAssetReport_Click(object a, EventArgs c)
        {
            var frm = new Report.AssetReportForm();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// AllFactorReportForm serves return, regular and pre-sell factors, chosen by its DocTypes
        /// argument. WarehouseReportForm does the same for InBack and OutBack, and
        /// AllFinanceReportForm does it for Harvest and Fund.
        /// </summary>
        private void mpReturnFactorReport_Click(object a, EventArgs c)
        {
            var frm = new Report.AllFactorReportForm(DocTypes.ReturnFactor);
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpInBackReport_Click(object a, EventArgs c)
        {
            var frm = new Report.WarehouseReportForm(DocTypes.InBack);
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpOutBackReport_Click(object a, EventArgs c)
        {
            var frm = new Report.WarehouseReportForm(DocTypes.OutBack);
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpHarvestReport_Click(object a, EventArgs c)
        {
            var frm = new Report.AllFinanceReportForm(DocTypes.Harvest);
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpFundReport_Click(object a, EventArgs c)
        {
            var frm = new Report.AllFinanceReportForm(DocTypes.Fund);
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpFactorReport_Click(object a, EventArgs c)
        {
            var frm = new Report.AllFactorReportForm(DocTypes.Factor);
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpPreSellFactorReport_Click(object a, EventArgs c)
        {
            var frm = new Report.AllFactorReportForm(DocTypes.PreSellFactor);
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// DaftarMHReportForm receives -1, passed in as it stands.
        /// </summary>
        private void mpDaftarMHReport_Click(object a, EventArgs c)
        {
            var frm = new Dafater.DaftarMHReportForm(-1);
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpTaraznamehReport_Click(object a, EventArgs c)
        {
            var frm = new Dafater.TaraznamehReportForm();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpTarazAzmayeshiReport_Click(object a, EventArgs c)
        {
            var frm = new Dafater.TarazAzmayeshiReportForm();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpRequestReport_Click(object a, EventArgs c)
        {
            var frm = new Report.RequestReportForm();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpManufactureReport_Click(object a, EventArgs c)
        {
            var frm = new Report.ManufactureReportForm();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpLoanPersonReport_Click(object a, EventArgs c)
        {
            var frm = new Report.LoanPersonReportForm();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpLoanDetailReport_Click(object a, EventArgs c)
        {
            var frm = new Report.LoanDetailReportForm();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpWorkReport_Click(object a, EventArgs c)
        {
            var frm = new Report.WorkReportForm();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpSalaryReport_Click(object a, EventArgs c)
        {
            var frm = new Report.SalaryReportForm();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mpSalaryTableReport_Click(object a, EventArgs c)
        {
            var frm = new Report.SalaryTableReportForm();
            frm.MdiParent = this;
            frm.Show();
        }
        #endregion

        #region -- ابزار --
        /// <summary>
        /// Group SMS sending opens as a modal dialog with no gate, while GameTools below is gated
        /// and opens as a non-modal child.
        /// </summary>
        private void mpSmsGroupSend_Click(object a, EventArgs c)
        {
            new Tools.SMSGroupSendForm().ShowDialog();
        }

        private void mpGameTools_Click(object a, EventArgs c)
        {
            if (CheckEx("GameTools"))
            {
                var frm = new GameToolsForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        #endregion

        #region -- نوار ابزار و زبانه ها --
        /// <summary>
        /// As soon as a tab is added, the MDI client's context menu is detached and the strip is
        /// shown. Right-clicks on the client area therefore stop offering cmsMdiClient while tabs
        /// are present.
        /// </summary>
        private void mdiTabStrip_MdiTabAdded(object a, MdiTabStripTabEventArgs c)
        {
            mdiClient.ContextMenuStrip = null;
            mdiTabStrip.Visible = true;
        }

        /// <summary>
        /// Reverses the added handler. Once the strip holds no tabs, cmsMdiClient is put back on
        /// the client area and the strip is hidden. Otherwise the strip simply stays visible.
        /// </summary>
        private void mdiTabStrip_MdiTabClosed(object a, MdiTabStripTabEventArgs c)
        {
            if (mdiTabStrip.Tabs.Count == 0)
            {
                mdiClient.ContextMenuStrip = cmsMdiClient;
                mdiTabStrip.Visible = false;
                return;
            }
            mdiTabStrip.Visible = true;
        }

        /// <summary>
        /// Toggles the main toolbar's visibility and swaps this menu item's icon: down_1_16 while
        /// the toolbar is hidden, up_1_16 while it is shown. The early return keeps the two
        /// branches apart, so one click flips the state exactly once.
        /// </summary>
        private void mpToolbar_Click(object a, EventArgs c)
        {
            if (mainToolStrip.Visible)
            {
                mainToolStrip.Visible = false;
                mpToolbar.Image = Properties.Resources.down_1_16;
                return;
            }
            mainToolStrip.Visible = true;
            mpToolbar.Image = Properties.Resources.up_1_16;
        }
        #endregion
        #endregion
    }

}
