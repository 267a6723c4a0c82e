/*
 * Part of the main MDI window: it lays out the top menu strip when the window is resized, opens
 * the screens behind each menu item and handles closing. Most menu handlers create a new form with
 * this window as MdiParent and show it without blocking; a few first call HasPermission with the
 * form's name and stop if it returns false, while PosPriceForm and WebBackupForm open as modal
 * dialogs instead. Closing runs through optional auto-backup and auto-update steps driven by
 * MainSetting, unless Utils.AutoExit or MainSetting.NoExit skips them.
 */
using System;
using System.Windows.Forms;

using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

using TalveBex.Assets;
using TalveBex.Backup;
using TalveBex.Charting;
using TalveBex.Dafater;
using TalveBex.Evidence;
using TalveBex.Financial;
using TalveBex.Framework;
using TalveBex.Insurance;
using TalveBex.Payment;
using TalveBex.Report;
using TalveBex.Setting;
using TalveBex.Taxation;
using TalveBex.Tools;

namespace TalveBex
{
    /// <summary>
    /// فرم اصلی
    /// </summary>
    public partial class MainForm : LocalForm
    {
        /// <summary>
        /// تغییر سایز پنل منو
        /// </summary>
        private void ms_tsmiTools_Resize(object sender, EventArgs e)
        {
            // The widths of all current items are summed, including the four items that are moved
            // again further down, so they count toward whether the strip overflows.
            int sumW = 0;
            foreach (ToolStripItem tsItem in menuStrip1.Items)
                sumW += tsItem.Width;

            ToolStripLayoutStyle oldLayout = menuStrip1.LayoutStyle;
            ToolStripLayoutStyle newLayout;
            // Flow is chosen when the items would not fit on one line, e.g. items totalling 820 px
            // in an 800 px client area give Flow, while 700 px gives StackWithOverflow. The
            // assignment sets the strip's LayoutStyle and newLayout together.
            if (sumW >= ClientSize.Width)
                newLayout = menuStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
            else
                newLayout = menuStrip1.LayoutStyle = ToolStripLayoutStyle.StackWithOverflow;

            // Only when the layout style actually changed are the last two items swapped. For
            // example, items ending [..., A, B] end as [..., B, A]. Resizes that keep the same
            // style leave them alone.
            if (oldLayout != newLayout)
            {
                menuStrip1.LayoutStyle = newLayout;

                // The last item is taken out and reinserted one slot earlier, which needs at least
                // two items on the strip.
                int index = menuStrip1.Items.Count - 1;
                ToolStripItem tsiTransfer = menuStrip1.Items[index];
                menuStrip1.Items.RemoveAt(index);
                menuStrip1.Items.Insert(index - 1, tsiTransfer);
            }

            // These four items are taken out on every resize and appended again below, so they
            // always end up at the end of the strip whichever branch ran.
            menuStrip1.Items.Remove(ms_tsmiUpdate);
            menuStrip1.Items.Remove(ms_tsmiOption);
            menuStrip1.Items.Remove(ms_tsmiHelp);
            menuStrip1.Items.Remove(ms_tsmiAbout);

            // The two layouts append the same four items in opposite orders: About first under
            // Flow, Update first under StackWithOverflow.
            if (menuStrip1.LayoutStyle == ToolStripLayoutStyle.Flow)
            {
                menuStrip1.Items.Add(ms_tsmiAbout);
                menuStrip1.Items.Add(ms_tsmiHelp);
                menuStrip1.Items.Add(ms_tsmiOption);
                menuStrip1.Items.Add(ms_tsmiUpdate);
            }
            else
            {
                menuStrip1.Items.Add(ms_tsmiUpdate);
                menuStrip1.Items.Add(ms_tsmiOption);
                menuStrip1.Items.Add(ms_tsmiHelp);
                menuStrip1.Items.Add(ms_tsmiAbout);
            }
        }

        private void ms_tsmiChartFactor_Click(object sender, EventArgs e)
        {
            // A new instance is created on each click, so repeated clicks open extra copies as MDI
            // children rather than focusing an open one.
            new FactorChartForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiChartAnal_Click(object sender, EventArgs e)
        {
            new FinanceChartForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiStoreReport_Click(object sender, EventArgs e)
        {
            new ProductStoreReportForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiPosPrice_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks the main window until the price form is closed, unlike the MDI
            // children opened elsewhere here.
            new PosPriceForm().ShowDialog();
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+W closes only the focused MDI child. With no child open, the check on
            // ActiveMdiChild makes the key do nothing.
            if (e.Control && e.KeyCode == Keys.W && ActiveMdiChild != null)
            {
                ActiveMdiChild.Close();
            }
        }

        private void ms_tsmiWorkshopList_Click(object sender, EventArgs e)
        {
            // HasPermission receives the form's type name as a string. When it returns false the
            // handler returns and no form is created.
            if (!HasPermission("WorkshopListForm"))
                return;

            new WorkshopListForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiBimehList_Click(object sender, EventArgs e)
        {
            if (!HasPermission("BimehListForm"))
                return;

            new BimehListForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiBimehDetailAdd_Click(object sender, EventArgs e)
        {
            // Unlike the list item above, this entry opens its form without any HasPermission
            // check.
            new BimehDetailListForm(0) { MdiParent = this }.Show();
        }

        private void ms_tsmiMasterList_Click(object sender, EventArgs e)
        {
            if (!HasPermission("MasterListForm"))
                return;

            new MasterListForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiTaxationList_Click(object sender, EventArgs e)
        {
            if (!HasPermission("TaxationListForm"))
                return;

            new TaxationListForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiTaxationDetailAdd_Click(object sender, EventArgs e)
        {
            new TaxationDetailListForm(0) { MdiParent = this }.Show();
        }

        private void ms_tsmiPayerList_Click(object sender, EventArgs e)
        {
            if (!HasPermission("PayerListForm"))
                return;

            new PayerListForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiPaymentList_Click(object sender, EventArgs e)
        {
            if (!HasPermission("PaymentListForm"))
                return;

            new PaymentListForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiReportBimeh_Click(object sender, EventArgs e)
        {
            new BimehReportForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiReportMaster_Click(object sender, EventArgs e)
        {
            new TaxationReportForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiReportPayment_Click(object sender, EventArgs e)
        {
            new PaymentReportForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiReportTax_Click(object sender, EventArgs e)
        {
            new FinancialListForm(DocTypes.Wage, 0, "") { MdiParent = this }.Show();
        }

        private void ms_tsmiReportTax2_Click(object sender, EventArgs e)
        {
            new AllFinanceReportForm(DocTypes.Wage) { MdiParent = this }.Show();
        }

        private void ms_tsmiEvidenceList_Click(object sender, EventArgs e)
        {
            if (!HasPermission("DealingListForm"))
                return;

            new DealingListForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiReportEvidence_Click(object sender, EventArgs e)
        {
            new DealingReportForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiPanel_Click(object sender, EventArgs e)
        {
            // Each click flips the panel's visibility and swaps the label icon to match: up arrow
            // while hidden, down arrow while shown.
            if (pnlMenu.Visible)
            {
                pnlMenu.Visible = false;
                ms_tslblHide.Image = TalveBex.Properties.Resources.up_1_16;
            }
            else
            {
                pnlMenu.Visible = true;
                ms_tslblHide.Image = TalveBex.Properties.Resources.down_1_16;
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With AutoExit set, the form closes at once, with no confirmation, backup or update
            // step.
            if (Utils.AutoExit)
                return;

            // NoExit also returns without setting e.Cancel, so the close still goes ahead, only
            // without the backup and update steps.
            if (MainSetting.NoExit)
                return;

            // AutoBackup is called first on every close reaching this line. The exit confirmation
            // appears only when it returns false, and answering No cancels the close.
            if (!MainSetting.AutoBackup() && MessageBoxFa.Show("آیا می خواهید از برنامه خارج شوید؟", "خروج", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                e.Cancel = true;

            // The answer here does not affect closing.
            // The AutoUpdate call runs on every close that gets this far.
            if (!MainSetting.AutoUpdate())
                MessageBoxFa.Show("آیا می خواهید آیا برای نسخه های بعدی برنامه پیغام داده شود؟", "تنظیمات بروزرسانی", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question);
        }

        private void ms_tsmiWebBackup_Click(object sender, EventArgs e)
        {
            new WebBackupForm().ShowDialog();
        }

        private void ms_tsmiMainTools_Click(object sender, EventArgs e)
        {
            if (!HasPermission("MainToolsForm"))
                return;

            new MainToolsForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiReportManuDealing_Click(object sender, EventArgs e)
        {
            new ProfitManuProductReportForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiCheckbook_Click(object sender, EventArgs e)
        {
            if (!HasPermission("CheckbookListForm"))
                return;

            new CheckbookListForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiAssetEntryAdd_Click(object sender, EventArgs e)
        {
            if (!HasPermission("AssetEntryListForm"))
                return;

            new AssetEntryListForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiAssetExitAdd_Click(object sender, EventArgs e)
        {
            new AssetExitListForm(0) { MdiParent = this }.Show();
        }

        private void ms_tsmiAssetAllocList_Click(object sender, EventArgs e)
        {
            new AssetAllocListForm(0) { MdiParent = this }.Show();
        }

        private void ms_tsmiAssetUnAllocList_Click(object sender, EventArgs e)
        {
            new AssetUnallocListForm(0, 0) { MdiParent = this }.Show();
        }

        private void ms_tsmiReportAssetEntry_Click(object sender, EventArgs e)
        {
            new AssetEntryReportForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiReportAssetExit_Click(object sender, EventArgs e)
        {
            new AssetExitReportForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiReportAssetAlloc_Click(object sender, EventArgs e)
        {
            new AssetAllocReportForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiReportAssetUnAlloc_Click(object sender, EventArgs e)
        {
            new AssetUnallocReportForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiManual_Click(object sender, EventArgs e)
        {
            try
            {
                // The relative path resolves against the process's current working directory. Any
                // exception, such as a missing file, is caught and ignored, so the menu item then
                // does nothing visible.
                System.Diagnostics.Process.Start("help/index.html");
            }
            catch { }
        }

        private void ms_tsmiSanavat_Click(object sender, EventArgs e)
        {
            if (!HasPermission("SanavatListForm"))
                return;

            new SanavatListForm() { MdiParent = this }.Show();
        }

        private void ms_tsmiReportDeftar_Click(object sender, EventArgs e)
        {
            new DaftarTejariReportForm() { MdiParent = this }.Show();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components; it is disposed only on an explicit
            // Dispose, not from a finalizer, before the base form cleans up.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
