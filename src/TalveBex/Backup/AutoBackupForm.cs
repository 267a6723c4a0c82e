/*
 * Edits the automatic backup settings. Load copies them from Utils.DisplayData into the controls.
 * OK writes them to the Backup row of TB_DisplayInfo and then back into Utils.DisplayData, so the
 * running program and the next start see the same values.
 */
namespace TalveBex.Backup
{
    using System;
    using System.Data.OleDb;
    using System.IO;
    using System.Windows.Forms;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;

    /// <summary>
    /// پشتیبان گیری خودکار: روشن و خاموش، هر چند روز و پوشه مقصد. SqlHelper.AutoBackup همین
    /// مقادیر را از Utils.DisplayData می خواند؛ ردیف آنها در TB_DisplayInfo: خودکار # روز # مسیر
    /// </summary>
    public partial class AutoBackupForm : LocalForm
    {
        public AutoBackupForm()
        {
            this.InitializeComponent();
        }

        private void AutoBackupForm_Load(object sender, EventArgs e)
        {
            this.chkAuto.Checked = Utils.DisplayData.BackupAuto;
            // Clamps the stored day count into the spinner's range of 0 to 365, because setting
            // Value outside that range throws; for example, 400 shows as 365.
            this.nudDays.Value = Math.Max(this.nudDays.Minimum, Math.Min(this.nudDays.Maximum, Utils.DisplayData.BackupDays));
            this.txtPath.Text = Utils.DisplayData.BackupPath;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (this.fbdPath.ShowDialog() == DialogResult.OK)
            {
                this.txtPath.Text = this.fbdPath.SelectedPath;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A folder is required only when automatic backup is on; with it off, whatever path
            // text is there is saved as typed.
            if (this.chkAuto.Checked && !Directory.Exists(this.txtPath.Text))
            {
                MessageBoxFa.Show(".لطفاً پوشه ی مقصد را مشخص کنید", "توجه");
                return;
            }
            // The row layout is the one DisplayInfo.Read parses: auto # days # path.
            string value = this.chkAuto.Checked + "#" + (int)this.nudDays.Value + "#" + this.txtPath.Text.Trim();
            // A checked box with 7 days gives a value that starts with True#7#, because a bool's
            // ToString yields True or False.
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("UPDATE [TB_DisplayInfo] SET [Value]=? WHERE [Name]='Backup'", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@Value", value);
            command.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();
            // The in-memory settings change only after the update has run, so a failing write
            // leaves them as they were.
            Utils.DisplayData.BackupAuto = this.chkAuto.Checked;
            Utils.DisplayData.BackupDays = (int)this.nudDays.Value;
            Utils.DisplayData.BackupPath = this.txtPath.Text.Trim();
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
