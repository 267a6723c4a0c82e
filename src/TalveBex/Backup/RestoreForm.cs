/*
 * Restores the application's data from a folder the user picks, in one of two modes chosen by
 * chkIsBackupFile. In backup-file mode the backup's version and credentials are checked and a
 * safety copy of the live database is taken. Every table except EasySettings is then emptied and
 * refilled row by row from the backup, and the safety copy is copied back if anything throws. In
 * database-file mode the backup database file is credential-checked and copied over the live file,
 * together with attachments and scan files when they are present. Both modes read five settings
 * values from the live database first, write them back afterwards, and restart the application on
 * success.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TalveBex.Backup
{
    /// <summary>
    /// Dialog that collects a folder path and runs the restore from btnOk_Click; the live database
    /// is reached through SqlHelper.Connection and each backup file through its own
    /// OleDbConnection.
    /// </summary>
    public class RestoreForm : LocalForm
    { 
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null unless set elsewhere,
        /// which is why Dispose tests it before disposing.
        /// </summary>
        IContainer components;

        GroupBox grpSpecs;
        Button btnSpecs;
        Button btnOk;
        Button btnCancel;
        TextBox txtPath;
        Label lblMessage;
        FolderBrowserDialog fbdSpecs;
        /// <summary>
        /// When checked, btnOk_Click runs the table-by-table restore from the encrypted backup
        /// file; when unchecked, including whenever RestoreForm_Load leaves it hidden, a whole
        /// database file is copied instead.
        /// </summary>
        CheckBox chkIsBackupFile;

        public RestoreForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the chosen folder into txtPath and makes sure it ends in a backslash, e.g.
        /// C:\Backup becomes C:\Backup\; the later Path.Combine calls accept either form.
        /// </summary>
        void btnSpecs_Click(object sender, EventArgs e)
        {
            if (fbdSpecs.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = fbdSpecs.SelectedPath;
                if (txtPath.Text[txtPath.Text.Length - 1] != '\\')
                    txtPath.Text += "\\";
            }
        }

        /// <summary>
        /// Opens the file at FilePath and decides whether the user may restore from it; true lets
        /// btnOk_Click continue, false aborts the restore.
        /// </summary>
        bool CheckBackupConnection(string FilePath)
        {
            string UserName = "", Psw = "";
            // Database-file mode opens the file with the application's database password;
            // backup-file mode switches to the encryption key that matches the UI language.
            string cnnStr = Constants.ConnectionStringPart1 + FilePath + Constants.ConnectionStringPart2 + AppConstants.DatabasePassword;
            if (chkIsBackupFile.Checked)
            {
                cnnStr = Constants.ConnectionStringPart1 + FilePath + Constants.ConnectionStringPart2 + AppConstants.EncryptionKey;
                if (AppConstants.IsEnglish)
                {
                    cnnStr = Constants.ConnectionStringPart1 + FilePath + Constants.ConnectionStringPart2 + AppConstants.EncryptionKeyEn;
                }
            }

            OleDbConnection cnn = new OleDbConnection(cnnStr);

            try
            {
                cnn.Open();
                // Only the first Users row with ID above zero is read, and its trimmed user name
                // and password drive both checks below.
                OleDbDataReader rd = new OleDbCommand("select * from Users where ID>0", cnn).ExecuteReader();
                rd.Read();
                UserName = rd["UserName"].ToString().Trim();
                Psw = rd["UserPassword"].ToString().Trim();
                rd.Close();
                cnn.Close();

                // When that row holds the default administrator credentials, no prompt is shown
                // and the restore may proceed.
                if (UserName == "Admin" && Psw == "DEFAULT_ADMIN_PASSWORD")
                    return true;
            }
            catch (Exception ex)
            {
                // The provider's error text is matched case-insensitively to tell a wrong file
                // password apart from any other open or read failure; in both cases the caller
                // aborts.
                if (ex.Message.ToLower().Contains("not a valid password."))
                    MessageBoxFa.Show("رمز عبور فایل پشتیبان صحیح نمی باشد", "پیغام");
                else
                    MessageBoxFa.Show("خطا در اتصال به فایل پشتیبان", "پیغام");

                return false;
            }

            // For any other credentials the user must confirm through RestorePassForm, which is
            // given the stored name and password; only DialogResult.OK lets the restore go on.
            RestorePassForm frm = new RestorePassForm(UserName, Psw);
            return frm.ShowDialog() == DialogResult.OK;
        }
         
        /// <summary>
        /// Compares the DatabaseVersion setting stored in the backup with the running assembly's
        /// version and returns true only when they are equal; an older or newer backup is refused
        /// with a message showing both versions.
        /// </summary>
        bool CheckDatabaseVersion(string FilePath)
        {
            string cnnStr = Constants.ConnectionStringPart1 + FilePath + Constants.ConnectionStringPart2 + AppConstants.EncryptionKey;
            if (AppConstants.IsEnglish)
            {
                cnnStr = Constants.ConnectionStringPart1 + FilePath + Constants.ConnectionStringPart2 + AppConstants.EncryptionKeyEn;
            }

            OleDbConnection cnn = new OleDbConnection(cnnStr);
            cnn.Open();
            try
            {
                Version Version = new Version((string)new OleDbCommand("select Value from EasySettings where Key='DatabaseVersion'", cnn).ExecuteScalar());
                Version CurVersion = Assembly.GetExecutingAssembly().GetName().Version;

                if (CurVersion.CompareTo(Version) > 0)
                {
                    cnn.Close();
                    MessageBoxFa.Show("نسخه پشتیبان تهیه شده با نسخه برنامه متفاوت است. شما مجاز به بازگردانی این نسخه نمی باشید" + "\r\n" +
                                    "نسخه برنامه : " + CurVersion.ToString() + "\r\n" +
                                    "نسخه پشتیبان : " + Version.ToString(), "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

                    return false;
                }

                if (CurVersion.CompareTo(Version) < 0)
                {
                    cnn.Close();
                    MessageBoxFa.Show("نسخه پشتیبان تهیه شده با نسخه برنامه متفاوت است. برای بازگردانی این نسخه بانک اطلاعاتی آن را بروزرسانی کنید" + "\r\n" +
                                      "نسخه برنامه : " + CurVersion.ToString() + "\r\n" +
                                      "نسخه پشتیبان : " + Version.ToString(), "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

                    return false;
                }
            }
            catch
            {
                cnn.Close();
                MessageBoxFa.Show("خطا در بررسی نسخه بانک اطلاعاتی پشتیبان", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

                return false;
            }
            finally
            {
                // Runs on every exit from the try, including the early returns, so the backup
                // file's connection is closed before btnOk_Click opens the file again.
                cnn.Close();
            }

            return true;
        }

        /// <summary>
        /// Runs the restore for the mode chosen by chkIsBackupFile; each failed precondition shows
        /// a message and returns before the live data is touched.
        /// </summary>
        void btnOk_Click(object sender, EventArgs e)
        {
            string FilePath = "";

            #region Backup file
            if (chkIsBackupFile.Checked)
            {
                // The backup file name depends on the UI language, and the file must sit directly
                // in the folder typed in txtPath.
                string SourceFilePath = Path.Combine(txtPath.Text, AppConstants.BackupName + ".Data");
                if (AppConstants.IsEnglish)
                    SourceFilePath = Path.Combine(txtPath.Text, AppConstants.BackupFileNameEn + ".Data");

                if (!File.Exists(SourceFilePath))
                {
                    MessageBoxFa.Show("فایل پشتیبان در مسیر فوق وجود ندارد", "پیغام");
                    return;
                }

                // The version is checked before the credentials, so a mismatched backup is refused
                // without any password prompt.
                if (!CheckDatabaseVersion(SourceFilePath))
                    return;

                if (!CheckBackupConnection(SourceFilePath))
                    return;

                ProgressForm prg = new ProgressForm();
                // A copy of the live database is taken before anything changes, and the catch at
                // the end copies it back over the live file if any later step throws.
                string TempBackupFileName = TalveBex.Common.SqlHelper.BackupWithSuffix(TalveBex.Common.SqlHelper.BackupKind.BeforeRestore, ".bak.Data", true);
                try
                {
                    Utils.OpenConnection();
                    // The five values below come from successive rows of this reader in a fixed
                    // order: title, subtitle, company name, address with the phone in Value2, and
                    // the password encryption key; they are written back after the tables are
                    // replaced.
                    OleDbDataReader Dr = new OleDbCommand("select * from EasySettings where[Key] = 'Default'", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                    Dr.Read();
                    string ERP_Title = Dr["Value"].ToString();
                    Dr.Read();
                    string ERP_Subtitle = Dr["Value"].ToString();

                    Dr.Read();
                    string Com_Name = Dr["Value"].ToString();
                    Dr.Read();
                    string Com_Address = Dr["Value"].ToString();
                    string Com_Tel = Dr["Value2"].ToString();

                    Dr.Read();
                    string PasswordEncryptionKey = Dr["Value"].ToString();

                    Dr.Close();
                    TalveBex.Common.SqlHelper.Connection.Close();

                    string cnnStr = Constants.ConnectionStringPart1 + SourceFilePath + Constants.ConnectionStringPart2 + AppConstants.EncryptionKey;
                    if (AppConstants.IsEnglish)
                        cnnStr = Constants.ConnectionStringPart1 + SourceFilePath + Constants.ConnectionStringPart2 + AppConstants.EncryptionKeyEn;

                    OleDbConnection cnnBackup = new OleDbConnection(cnnStr);
                    // Table names are taken from the backup, so only tables present there are
                    // cleared and refilled in the live database.
                    List<string> TablesName = TalveBex.Common.SqlHelper.GetTableNames(cnnBackup);

                    // The maximum counts one step for clearing, one per restored table and one for
                    // the final settings update; e.g. five tables give a maximum of 7.
                    prg.ProgressMax = TablesName.Count + 2;
                    prg.Show();

                    Utils.OpenConnection();

                    // Clear Tables in old database
                    foreach (string TableName in TablesName)
                    {
                        // EasySettings is neither cleared nor copied, so the live installation
                        // keeps its own settings rows.
                        if (TableName != "EasySettings")
                        {
                            // Any ']' in a table name is doubled so the name stays inside its
                            // bracket quoting.
                            TalveBex.Common.SqlHelper.ExecuteNonQuery("delete from [" + TableName.Replace("]", "]]") + "]");
                        }
                    }
                    TalveBex.Common.SqlHelper.Connection.Close();

                    prg.IncreaseProgress();

                    // Restore Tables
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = cnnBackup;

                    OleDbCommand cmdUser = new OleDbCommand();
                    cmdUser.Connection = TalveBex.Common.SqlHelper.Connection;

                    cnnBackup.Open();
                    Utils.OpenConnection();

                    #region Restore Database Tables

                    string sql;

                    // Each table is read completely into memory from the backup and then inserted
                    // into the live table that was just emptied.
                    for (int Index = 0; Index < TablesName.Count; Index++)
                    {
                        if (TablesName[Index] != "EasySettings")
                        {
                            DataSet ds = new DataSet();

                            sql = "SELECT * FROM [" + TablesName[Index].Replace("]", "]]") + "]";
                            cmd.CommandText = sql;
                            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                            da.Fill(ds);
                            da.Dispose();

                            cmdUser.CommandText = sql;
                            OleDbDataAdapter da2 = new OleDbDataAdapter(cmdUser);
                            // The command builder derives insert and update SQL for the live table
                            // from the same SELECT text run on the live connection.
                            OleDbCommandBuilder cb = new OleDbCommandBuilder(da2);
                            try
                            {
                                // Building an update command can fail, for example when the table
                                // has no primary key; the failure is ignored because only inserts
                                // are issued here.
                                da2.UpdateCommand = cb.GetUpdateCommand(true);
                            }
                            catch { }

                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                // Filled rows arrive Unchanged, and Update would skip them;
                                // marking each one Added makes da2.Update issue one INSERT per
                                // row.
                                dr.SetAdded();
                            }

                            da2.Update(ds.Tables[0]);
                            da2.Dispose();

                            prg.IncreaseProgress();
                        }
                    }
                    #endregion

                    cnnBackup.Close();
                    TalveBex.Common.SqlHelper.Connection.Close();

                    Utils.OpenConnection();

                    // Each captured value goes back to its own key; Tel receives both the address
                    // in Value and the phone in Value2.
                    cmdUser = new OleDbCommand("update EasySettings set Value=? where [Key]='Default'", TalveBex.Common.SqlHelper.Connection);
                    cmdUser.Parameters.AddWithValue("Value", ERP_Title);
                    cmdUser.ExecuteNonQuery();

                    cmdUser = new OleDbCommand("update EasySettings set Value=? where [Key]='DefaultEn'", TalveBex.Common.SqlHelper.Connection);
                    cmdUser.Parameters.AddWithValue("Value", ERP_Subtitle);
                    cmdUser.ExecuteNonQuery();

                    cmdUser = new OleDbCommand("update EasySettings set Value=? where [Key]='Company'", TalveBex.Common.SqlHelper.Connection);
                    cmdUser.Parameters.AddWithValue("Value", Com_Name);
                    cmdUser.ExecuteNonQuery();

                    cmdUser = new OleDbCommand("update EasySettings set Value=?, Value2= ? where [Key]='Tel'", TalveBex.Common.SqlHelper.Connection);
                    cmdUser.Parameters.AddWithValue("Value", Com_Address);
                    cmdUser.Parameters.AddWithValue("Value2", Com_Tel);
                    cmdUser.ExecuteNonQuery();

                    cmdUser = new OleDbCommand("update EasySettings set Value=? where [Key]='PasswordEncryptionKey'", TalveBex.Common.SqlHelper.Connection);
                    cmdUser.Parameters.AddWithValue("Value", PasswordEncryptionKey);
                    cmdUser.ExecuteNonQuery();

                    TalveBex.Common.SqlHelper.Connection.Close();

                    prg.IncreaseProgress();
                    prg.Close();

                    MessageBoxFa.Show("عملیات بازگردانی اطلاعات با موفقیت انجام شد.", "پیغام");
                    // A failure while reloading values is ignored so that RestartApp still runs
                    // after a successful restore.
                    try
                    {
                        Utils.InitValues();
                    }
                    catch { }

                    Utils.RestartApp();
                }
                catch
                {
                    prg.IncreaseProgress();
                    prg.Close();
                    TalveBex.Common.SqlHelper.Connection.Close();
                    // Any exception during the table restore ends here: the progress window is
                    // closed and the pre-restore copy overwrites the live database file, putting
                    // the data back as it was before the click.
                    File.Copy(TempBackupFileName, Path.Combine(AppConstants.DataRoot, AppConstants.DatabaseName + ".Data"), true);

                    MessageBoxFa.Show("عملیات بازگردانی اطلاعات ناموفق بود. اطلاعات قبلی بازگردانده شد", "پیغام");
                }
            }
            #endregion

            #region Database file
            else
            {
                // In this mode the backup folder must hold a file with the live database's own
                // name, and that file replaces the live file as a whole.
                string FilePathBackUp = Path.Combine(txtPath.Text, AppConstants.DatabaseName + ".Data");
                if (!File.Exists(FilePathBackUp))
                {
                    MessageBoxFa.Show("فایل پشتیبان در مسیر فوق وجود ندارد", "پیغام");
                    return;
                }

                // Only the credentials are checked here; this mode makes no version comparison.
                if (!CheckBackupConnection(FilePathBackUp))
                    return;
                try
                {
                    Utils.OpenConnection();
                    // The same five settings values as in backup-file mode are captured here,
                    // before the live file is overwritten.
                    OleDbCommand cmd = new OleDbCommand("select * from EasySettings where[Key] = 'Default'", TalveBex.Common.SqlHelper.Connection);
                    OleDbDataReader Dr = cmd.ExecuteReader();
                    Dr.Read();
                    string ERP_Title = Dr["Value"].ToString();
                    Dr.Read();
                    string ERP_Subtitle = Dr["Value"].ToString();

                    Dr.Read();
                    string Com_Name = Dr["Value"].ToString();
                    Dr.Read();
                    string Com_Address = Dr["Value"].ToString();
                    string Com_Tel = Dr["Value2"].ToString();

                    Dr.Read();
                    string PasswordEncryptionKey = Dr["Value"].ToString();

                    Dr.Close();
                    TalveBex.Common.SqlHelper.Connection.Close();

                    // A BeforeRestore backup of the live database is taken just before the live
                    // file is replaced.
                    TalveBex.Common.SqlHelper.Backup(TalveBex.Common.SqlHelper.BackupKind.BeforeRestore, true);

                    FilePath = Path.Combine(txtPath.Text, AppConstants.DatabaseName + ".Data");
                    string FilePathOld = Path.Combine(AppConstants.DataRoot, AppConstants.DatabaseName + ".Data");
                    // Overwrites the live database file in DataRoot with the backup file; the live
                    // connection was closed just above.
                    File.Copy(FilePath, FilePathOld, true);

                    // Attachments are replaced only when an attachments folder name is configured
                    // and the backup folder holds that subfolder; existing files are deleted one
                    // by one, skipping any that cannot be removed, and then the backup's folder is
                    // copied in.
                    if (AppConstants.AttachmentsDirectoryName != "" && Directory.Exists(Path.Combine(txtPath.Text, AppConstants.AttachmentsDirectoryName)))
                    {
                        foreach (string FilePath_File in Directory.GetFiles(Path.Combine(AppConstants.DataRoot, AppConstants.AttachmentsDirectoryName)))
                        {
                            try
                            {
                                File.Delete(FilePath_File);
                            }
                            catch { }
                        }

                        Utils.CopyDirectory(Path.Combine(txtPath.Text, AppConstants.AttachmentsDirectoryName), Path.Combine(AppConstants.DataRoot, AppConstants.AttachmentsDirectoryName));
                    }

                    // Scan files are optional: each of the seven fixed names is copied into
                    // DataRoot only if it exists in the backup's Scan subfolder, and a failed copy
                    // does not stop the rest.
                    string path = Path.Combine(txtPath.Text, "Scan");
                    if (Directory.Exists(path))
                    {
                        foreach (string ScanFileName in new string[] { "LineScan.dll", "Scan.onnx", "Scan2.onnx", "Scan.pcml", "Scan2.pcml", "Scan.accdb", "Scan.xml" })
                        {
                            try
                            {
                                FilePath = Path.Combine(path, ScanFileName);
                                FilePathOld = Path.Combine(AppConstants.DataRoot, ScanFileName);
                                if (File.Exists(FilePath))
                                {
                                    File.Copy(FilePath, FilePathOld, true);
                                }
                            }
                            catch { }
                        }
                    }

                    Utils.OpenConnection();
                    bool EasySalary = false;

                    // For the Salary software group the restored file is probed for the newer
                    // settings layout: EasySalary becomes true when the query for the CompanyInfo
                    // key runs without an exception.
                    if (AppConstants.SoftwareGroup == Constants.SoftwareGroups.Salary)
                    {
                        cmd = new OleDbCommand("select * from EasySettings where [Key] = '" + Constants.EasySettings_Base.CompanyInfo + "'", TalveBex.Common.SqlHelper.Connection);
                        try
                        {
                            cmd.ExecuteReader().Close();
                            EasySalary = true;
                        }
                        catch
                        {
                            EasySalary = false;
                        }
                    }
                    // With EasySalary the captured values go to the keys named in
                    // Constants.EasySettings_Base; otherwise they go to the same fixed keys used
                    // in backup-file mode.
                    if (EasySalary)
                    {
                        cmd = new OleDbCommand("update EasySettings set Value=? where [Key]='" + Constants.EasySettings_Base.Title + "'", TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue("Value", ERP_Title);
                        cmd.ExecuteNonQuery();

                        cmd = new OleDbCommand("update EasySettings set Value=? where [Key]='" + Constants.EasySettings_Base.Subtitle + "'", TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue("Value", ERP_Subtitle);
                        cmd.ExecuteNonQuery();

                        cmd = new OleDbCommand("update EasySettings set Value=? where [Key]='" + Constants.EasySettings_Base.CompanyInfo + "'", TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue("Value", Com_Name);
                        cmd.ExecuteNonQuery();

                        cmd = new OleDbCommand("update EasySettings set Value=?, Value2=? where [Key]='" + Constants.EasySettings_Base.CompanyAddress + "'", TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue("Value", Com_Address);
                        cmd.Parameters.AddWithValue("Value2", Com_Tel);
                        cmd.ExecuteNonQuery();

                        cmd = new OleDbCommand("update EasySettings set Value=? where [Key]='" + Constants.EasySettings_Base.PasswordEncryptionKey + "'", TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue("Value", PasswordEncryptionKey);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        cmd = new OleDbCommand("update EasySettings set Value=? where [Key]='Default'", TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue("Value", ERP_Title);
                        cmd.ExecuteNonQuery();

                        cmd = new OleDbCommand("update EasySettings set Value=? where [Key]='DefaultEn'", TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue("Value", ERP_Subtitle);
                        cmd.ExecuteNonQuery();

                        cmd = new OleDbCommand("update EasySettings set Value=? where [Key]='Company'", TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue("Value", Com_Name);
                        cmd.ExecuteNonQuery();

                        cmd = new OleDbCommand("update EasySettings set Value=?, Value2= ? where [Key]='Tel'", TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue("Value", Com_Address);
                        cmd.Parameters.AddWithValue("Value2", Com_Tel);
                        cmd.ExecuteNonQuery();

                        cmd = new OleDbCommand("update EasySettings set Value=? where [Key]='PasswordEncryptionKey'", TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue("Value", PasswordEncryptionKey);
                        cmd.ExecuteNonQuery();
                    }

                    TalveBex.Common.SqlHelper.Connection.Close();

                    MessageBoxFa.Show("عملیات بازگردانی اطلاعات با موفقیت انجام شد.", "پیغام");
                    Utils.RestartApp();
                }
                catch
                {
                    // The message language follows StringTools.IsEnglishString applied to
                    // FilePath, which holds the last source path assigned in this branch.
                    if (StringTools.IsEnglishString(FilePath))
                        MessageBoxFa.Show("File Path Is Corrupt.", "Warning");
                    else
                        MessageBoxFa.Show("مسیر فایل نصب شده صحیح نمی باشد", "پیغام");
                }
            }
            #endregion
        }
          
        void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The restore-mode checkbox is shown only for the five listed software kinds, with an
        /// English label when the UI is English; for every other kind it stays hidden and unchecked
        /// from the designer, so only database-file restore is possible.
        /// </summary>
        void RestoreForm_Load(object sender, EventArgs e)
        {
            if (AppConstants.Software == Constants.Softwares.Accounting ||
                AppConstants.Software == Constants.Softwares.AccountingPlus ||
                AppConstants.Software == Constants.Softwares.Inventory ||
                AppConstants.Software == Constants.Softwares.AS ||
                AppConstants.Software == Constants.Softwares.Guard)
            {
                chkIsBackupFile.Visible = true;
                if (AppConstants.IsEnglish)
                {
                    chkIsBackupFile.Text = "Restore Database & Files";
                }
            }
        }

        /// <summary>
        /// Releases the designer container when disposing from code, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the group box with the path box defaulting to c:\Backup, the
        /// browse button and the hidden mode checkbox, wires the three click handlers and Load, and
        /// makes OK and Cancel the form's accept and cancel buttons.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestoreForm));
            this.grpSpecs = new System.Windows.Forms.GroupBox();
            this.chkIsBackupFile = new System.Windows.Forms.CheckBox();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnSpecs = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.fbdSpecs = new System.Windows.Forms.FolderBrowserDialog();
            this.grpSpecs.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSpecs
            // 
            this.grpSpecs.Controls.Add(this.chkIsBackupFile);
            this.grpSpecs.Controls.Add(this.txtPath);
            this.grpSpecs.Controls.Add(this.lblMessage);
            this.grpSpecs.Controls.Add(this.btnSpecs);
            this.grpSpecs.Location = new System.Drawing.Point(12, 12);
            this.grpSpecs.Name = "grpSpecs";
            this.grpSpecs.Size = new System.Drawing.Size(360, 138);
            this.grpSpecs.TabIndex = 0;
            this.grpSpecs.TabStop = false;
            this.grpSpecs.Text = "مشخصات فایل";
            // 
            // chkIsBackupFile
            // 
            this.chkIsBackupFile.AutoSize = true;
            this.chkIsBackupFile.Location = new System.Drawing.Point(166, 100);
            this.chkIsBackupFile.Name = "chkIsBackupFile";
            this.chkIsBackupFile.Size = new System.Drawing.Size(172, 17);
            this.chkIsBackupFile.TabIndex = 4;
            this.chkIsBackupFile.Text = "بازگرداندن بانک اطلاعاتی و فایل ها";
            this.chkIsBackupFile.UseVisualStyleBackColor = true;
            this.chkIsBackupFile.Visible = false;
            // 
            // txtPath
            // 
            this.txtPath.AccessibleName = "IDNewCode";
            this.txtPath.Location = new System.Drawing.Point(123, 60);
            this.txtPath.Name = "txtPath";
            this.txtPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPath.Size = new System.Drawing.Size(215, 21);
            this.txtPath.TabIndex = 2;
            this.txtPath.Text = "c:\\Backup";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(128, 35);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(213, 13);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "مسیر فایل بانک اطلاعاتی برای بازگردانی";
            // 
            // btnSpecs
            // 
            this.btnSpecs.Location = new System.Drawing.Point(17, 58);
            this.btnSpecs.Name = "btnSpecs";
            this.btnSpecs.Size = new System.Drawing.Size(100, 23);
            this.btnSpecs.TabIndex = 3;
            this.btnSpecs.Text = "جست و جو";
            this.btnSpecs.UseVisualStyleBackColor = true;
            this.btnSpecs.Click += new System.EventHandler(this.btnSpecs_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(166, 156);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "بازگردانی";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(272, 156);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // RestoreForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 191);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpSpecs);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 230);
            this.Name = "RestoreForm";
            this.Text = "بازگردانی اطلاعاتی";
            this.Load += new System.EventHandler(this.RestoreForm_Load);
            this.grpSpecs.ResumeLayout(false);
            this.grpSpecs.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
