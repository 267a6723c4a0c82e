namespace TalveBex.Backup
{
    using System;
    using System.Windows.Forms;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;

    /// <summary>
    /// سال مالی جدید: از داده های سال جاری پشتیبان می گیرد، مانده ها را به تاریخ شروع سال جدید منتقل
    /// می کند و اسناد پیش از آن تاریخ را حذف می کند (PeriodClosing)، سپس برنامه دوباره اجرا می شود.
    /// </summary>
    public partial class NewYearForm : LocalForm
    {
        public NewYearForm()
        {
            this.InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!this.dtStart.Value.HasValue)
            {
                MessageBoxFa.Show("تاریخ شروع سال جدید را وارد کنید", "توجه");
                return;
            }
            if (MessageBoxFa.Show("پس از پشتیبان گیری، اسناد پیش از تاریخ شروع سال جدید حذف می شوند. آیا ادامه می دهید؟", "سال مالی جدید", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) != MBFDialogResult.Yes)
            {
                return;
            }
            DateTime start = this.dtStart.Value.Value.Date;
            // The current year stays whole in its backup.
            TalveBex.Common.SqlHelper.Backup(TalveBex.Common.SqlHelper.BackupKind.Main, true);
            Utils.OpenConnection();
            TalveBex.Dafater.PeriodClosing.CarryForwardBalances(start);
            TalveBex.Dafater.PeriodClosing.DeleteFromDate(start);
            TalveBex.Common.SqlHelper.Connection.Close();
            MessageBoxFa.Show("سال مالی جدید با موفقیت ایجاد شد", "سال مالی جدید");
            Utils.RestartApp();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
