/*
 * Zips the existing database backup and either uploads it to an FTP server or emails it as an
 * attachment over SMTP, showing progress in a docked bar. The constructor that is called picks the
 * transport and stores its settings in fields. Load resets the bar and starts a one-second timer,
 * and the first tick runs the chosen transfer. FTP runs inside the tick and closes the form there;
 * SMTP sends asynchronously and closes from its completion handler. The form ends with OK on
 * success or Cancel on error, and message boxes appear only for manual runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Threading;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Ionic.Zip;

namespace TalveBex.Backup
{
    public class WebBackupLoadingForm : LocalForm
    {
        /// <summary>
        /// Defaults to "FTP"; only the SMTP constructor changes it, and timer1_Tick switches on it
        /// to choose the transfer.
        /// </summary>
        private string method = "FTP";
        private string site;
        private string user;
        private string pass;
        private bool ssl;
        private int port;
        private string mailSender;
        private string mailReceiver;
        private bool manual;
        /// <summary>
        /// Relative zip name returned by CreateBackupFile, kept so log text written after the
        /// transfer can name it.
        /// </summary>
        private string file;

        private IContainer components;
        private ProgressBar progressBar1;
        private System.Windows.Forms.Timer timer1;

        public WebBackupLoadingForm(string site, string user, string pass, bool manual)
        {
            InitializeComponent();

            this.user = user;
            this.pass = pass;

            if (site.ToLower().StartsWith("ftp://"))
            {
                this.site = site;
            }
            else
            {
                this.site = "ftp://" + site;
            }

            if (!this.site.EndsWith("/"))
            {
                this.site += "/";
            }

            this.manual = manual;
        }

        /// <summary>
        /// Here site holds the SMTP host; port, ssl and the two addresses are set only by this
        /// constructor.
        /// </summary>
        public WebBackupLoadingForm(string smtpServer, int port, bool ssl, string user, string pass, string mailSender,
            string mailReceiver, bool manual)
        {
            InitializeComponent();
            method = "SMTP";
            this.site = smtpServer;
            this.port = port;
            this.ssl = ssl;
            this.user = user;
            this.pass = pass;
            this.mailSender = mailSender;
            this.mailReceiver = mailReceiver;
            this.manual = manual;
        }

        private void WebBackupLoadingForm_Load(object sender, EventArgs e)
        {
            progressBar1.Value = 0;
            // A maximum of 1 lets the SMTP completion handler fill the bar by setting Value to 1;
            // the FTP path replaces it with the file length.
            progressBar1.Maximum = 1;

            // The transfer starts from the timer's first tick, about a second after Load, instead
            // of running inside Load.
            timer1.Start();
        }

        private string CreateBackupFile()
        {
            // The path is relative to Glb.BackupPathTemp, which is prefixed wherever it is saved
            // or read. The same string is appended to the FTP URL. The hour uses a 12-hour format
            // with no AM/PM marker.
            var backupLoc = AppConstants.DatabaseName + @"\backup_cloud_" + DateTime.Now.ToString("dd_MM_yyyy-hh_mm_ss") + ".zip";

            using (var zip = new ZipFile())
            {
                var path = Path.Combine(Glb.BackupPath, AppConstants.BackupName + Glb.BackupFormat);
                // The empty directory argument places the backup at the root of the archive.
                zip.AddFile(path, "");
                zip.Save(Glb.BackupPathTemp + backupLoc);
            }

            return backupLoc;
        }

        private void DoFTP(string site, string user, string pass)
        {
            file = CreateBackupFile();

            var request = (FtpWebRequest)WebRequest.Create(site + file);
            request.Credentials = new NetworkCredential(user, pass);
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.KeepAlive = true;
            request.UseBinary = true;

            using (var inputStream = File.OpenRead(Glb.BackupPathTemp + file))
            {
                using (var outputStream = request.GetRequestStream())
                {
                    // The bar's maximum is the zip length cast to int. After each chunk of up to
                    // 10 KB the bar shows the stream position: a 25,000-byte file gives values of
                    // 10240, 20480 and then 25000.
                    progressBar1.Invoke((MethodInvoker)(() => { progressBar1.Maximum = (int)inputStream.Length; }));
                    var buffer = new byte[10 * 1024];
                    int bytesRead;
                    while ((bytesRead = inputStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        outputStream.Write(buffer, 0, bytesRead);
                        progressBar1.Invoke(
                            (MethodInvoker)(() => { progressBar1.Value = (int)inputStream.Position; }));
                    }
                }
            }
        }

        private void DoSMTP(string site, int port, bool ssl, string user, string pass, string mailSender,
            string mailReceiver)
        {
            file = CreateBackupFile();

            var mail = new MailMessage();
            mail.To.Add(mailReceiver);
            mail.From = new MailAddress(mailSender);
            var date = Session.WriteDateTime(Session.InsertDateTime(DateTime.Now));
            mail.Subject = CommonAr.BackupCloudSubject + Glb.CompanyName + " - " + date;
            var body = CommonAr.BackupCloudBody + date + CommonAr.BackupCloudBody2 + Glb.CompanyName + CommonAr.BackupCloudBody3;
            mail.Body = body;
            mail.IsBodyHtml = true;

            var attachment = new Attachment(Glb.BackupPathTemp + file);
            mail.Attachments.Add(attachment);

            var smtp = new SmtpClient(site, port)
            {
                Credentials = new NetworkCredential(user, pass),
                EnableSsl = ssl
            };
            smtp.SendCompleted += Smtp_SendCompleted;
            // SendAsync returns at once, and the tick returns without closing the form. The
            // outcome, including send errors, arrives in Smtp_SendCompleted.
            smtp.SendAsync(mail, "Email");
        }

        /// <summary>
        /// Switches the bar back from marquee to continuous and fills it. On error it shows the
        /// exception message for manual runs and cancels; on success it logs the receiver and file
        /// name.
        /// </summary>
        private void Smtp_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            progressBar1.Style = ProgressBarStyle.Continuous;
            progressBar1.Value = 1;

            if (e.Error != null)
            {
                if (manual)
                {
                    MessageBoxFa.Show(CommonAr.BackupOTCError + e.Error.Message, CommonAr.ErrorTitle,
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                }

                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            Log.Insert(new Log
            {
                Name = manual ? CommonAr.ManualCloudBK : CommonAr.AutomaticalCloudBK,
                Type = 1,
                Desc = mailReceiver + " - " + file + " تم عمل نسخة سحابية"
            });

            if (manual)
            {
                MessageBoxFa.Show(CommonAr.BackupWCBK, CommonAr.InformationTitle, MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Information);
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the transfer run only once, however long it takes.
            timer1.Stop();

            try
            {
                switch (method)
                {
                    case "FTP":
                        DoFTP(site, user, pass);

                        // For FTP, the log entry and the message box happen only for manual runs,
                        // so the ternary always yields the manual name. An automatic FTP success
                        // writes no log entry.
                        if (manual)
                        {
                            Log.Insert(new Log
                            {
                                Name = manual ? CommonAr.ManualCloudBK : CommonAr.AutomaticalCloudBK,
                                Type = 1,
                                Desc = site + file
                            });

                            MessageBoxFa.Show(CommonAr.BackupWCBK, CommonAr.InformationTitle, MessageBoxFaButtons.OK,
                                MessageBoxFaIcon.Information);
                        }


                        DialogResult = DialogResult.OK;
                        Close();
                        break;

                    case "SMTP":
                        // Marquee style is used because the SMTP send reports no byte progress.
                        progressBar1.Style = ProgressBarStyle.Marquee;
                        DoSMTP(site, port, ssl, user, pass, mailSender, mailReceiver);

                        break;

                    default:
                        break;
                }
            }
            catch (Exception)
            {
                // This catches exceptions thrown synchronously by either path: building the zip,
                // the FTP upload, or building the mail. The message here omits the exception text.
                if (manual)
                {
                    MessageBoxFa.Show(CommonAr.BackupOTCError, CommonAr.ErrorTitle,
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                }

                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer is created in the components container, so Dispose releases it along with the
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebBackupLoadingForm));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(384, 41);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 2;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // WebBackupLoadingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 41);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WebBackupLoadingForm";
            this.Text = "Web Backup";
            this.Load += new System.EventHandler(this.WebBackupLoadingForm_Load);
            this.ResumeLayout(false);
        }
    }
}
