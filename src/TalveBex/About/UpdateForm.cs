/*
 * A dialog that runs an update check, download and install through an Updater.UpdateChecker and
 * shows each stage in a label, a progress bar and the check button. CheckForUpdates starts the
 * checker. OnCheckForUpdateFinished returns true only when the user accepts the download, after
 * sizing the bar to the installer. OnDownloadingInstallerFile steps the bar, and
 * OnDownloadInstallerFinished installs or discards the file. The checkbox mirrors
 * Utils.DisplayData.AutoUpdate, which is read on load and written on close.
 */
namespace TalveBex.About
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Reflection;
	using System.Windows.Forms;
	using ValdaLor.Code;
	using ValdaLor.Controls;
	using ValdaLor.Forms;

	public class UpdateForm : LocalProForm
	{
		private readonly Updater.UpdateChecker updator;

		private bool autoUpdate;

		private IContainer components;

		private ProgressBar progressBar;

		public Label lblInfo;

		public Button btnCheck;

		private CheckBox chkAutoUpdate;

		public UpdateForm(bool auto)
		{
			this.InitializeComponent();
			this.Init();
			// This flag is read in UpdateForm_Load, so setting it after Init is still in time to
			// start a check as soon as the form loads.
			this.autoUpdate = auto;
			this.updator = new Updater.UpdateChecker(this);
		}

		private void UpdateForm_Load(object sender, EventArgs e)
		{
			if (Utils.DisplayData != null)
			{
				// Only the stored value 2 checks the box; any other value leaves it unchecked.
				this.chkAutoUpdate.Checked = (Utils.DisplayData.AutoUpdate == 2);
			}
			else
			{
				// Without display data there is nowhere to keep the choice, so the box is disabled
				// and closing saves nothing.
				this.chkAutoUpdate.Enabled = false;
			}
			if (this.autoUpdate)
			{
				this.CheckForUpdates();
			}
		}

		private void UpdateForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.updator.Stop();
			if (Utils.DisplayData != null)
			{
				// Writes 2 when checked and 1 when not, the same encoding that UpdateForm_Load
				// reads.
				Utils.DisplayData.AutoUpdate = ((!this.chkAutoUpdate.Checked) ? 1 : 2);
				Utils.DisplayData.Save();
			}
		}

		public bool OnCheckForUpdateFinished(DownloadedVersionInfo versionInfo)
		{
			// An error flag, an empty installer URL or a missing version all count as failure, and
			// re-enabling the button lets the user retry.
			if (versionInfo.Error || versionInfo.InstallerUrl.Length == 0 || versionInfo.LatestVersion == null)
			{
				this.progressBar.Style = ProgressBarStyle.Continuous;
				this.progressBar.Value = 0;
				MessageBoxFa.Show("Could not get the update information.", "Update", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				this.lblInfo.Text = "Checking for updates failed.";
				this.btnCheck.Enabled = true;
				return false;
			}
			Version version = Assembly.GetExecutingAssembly().GetName().Version;
			if (version.CompareTo(versionInfo.LatestVersion) >= 0)
			{
				this.progressBar.Style = ProgressBarStyle.Continuous;
				this.progressBar.Value = 0;
				MessageBoxFa.Show("You are using the latest version.", "Update", MessageBoxFaButtons.OK, MessageBoxFaIcon.Asterisk);
				this.lblInfo.Text = "No new version is available.";
				this.btnCheck.Enabled = true;
				return false;
			}
			string text = string.Format("Current version: {0}\nNew version: {1}\nDo you want to download the new version?", version, versionInfo.LatestVersion);
			if (MessageBoxFa.Show(text, "Update", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
			{
				this.lblInfo.Text = "Downloading the new version...";
				this.progressBar.Style = ProgressBarStyle.Continuous;
				this.progressBar.Value = 0;
				// The bar's Maximum becomes the installer size so that OnDownloadingInstallerFile
				// can fill it, and btnCheck stays disabled while the download runs.
				this.progressBar.Maximum = versionInfo.Size;
				return true;
			}
			this.lblInfo.Text = "";
			this.progressBar.Style = ProgressBarStyle.Continuous;
			this.progressBar.Value = 0;
			this.btnCheck.Enabled = true;
			return false;
		}

		public void OnDownloadInstallerFinished(DownloadInstallerInfo info)
		{
			if (info.Error)
			{
				MessageBoxFa.Show("Downloading the new version failed.", "Update", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				this.lblInfo.Text = "Download failed.";
				this.btnCheck.Enabled = true;
				return;
			}
			string text = "The new version has been downloaded.";
			text += "\n";
			text += Consts.Separator;
			text += "\n";
			text += "Do you want to install it now?";
			if (MBFDialogResult.Yes != MessageBoxFa.Show(text, "Update", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question))
			{
				this.lblInfo.Text = "Installation was cancelled.";
				this.btnCheck.Enabled = true;
				try
				{
					// The declined installer is removed, and a failed delete is ignored.
					File.Delete(info.Path);
				}
				catch
				{
				}
				UpdateState.Set(UpdateStep.InstallDeclined, true);
			}
			else
			{
				try
				{
					// On success the form closes and the app exits; if Process.Start throws, the
					// catch deletes the file instead.
					Process.Start(info.Path);
					base.Close();
					Utils.ExitApp();
				}
				catch (Exception)
				{
					MessageBoxFa.Show("The installer could not be started.", "Update", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
					try
					{
						File.Delete(info.Path);
					}
					catch
					{
					}
				}
			}
		}

		public void OnDownloadingInstallerFile()
		{
			// Each call adds 8192, clamped to Maximum; with a Maximum of 20000 the bar goes 8192,
			// then 16384, then 20000.
			if (this.progressBar.Value + 8192 > this.progressBar.Maximum)
			{
				this.progressBar.Value = this.progressBar.Maximum;
			}
			else
			{
				this.progressBar.Value += 8192;
			}
		}

		public void CheckForUpdates()
		{
			this.lblInfo.Text = "Checking for updates...";
			// The marquee style shows activity while no size is known yet.
			this.progressBar.Style = ProgressBarStyle.Marquee;
			this.progressBar.MarqueeAnimationSpeed = 30;
			this.btnCheck.Enabled = false;
			this.updator.Start();
		}

		private void btnCheck_Click(object sender, EventArgs e)
		{
			this.CheckForUpdates();
		}

		private void UpdateForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(UpdateForm));
			this.progressBar = new ProgressBar();
			this.lblInfo = new Label();
			this.btnCheck = new Button();
			this.chkAutoUpdate = new CheckBox();
			base.SuspendLayout();
			this.btnClose.FlatAppearance.BorderColor = Color.White;
			this.btnClose.Location = new Point(300, 0);
			this.lblFormName.Size = new Size(350, 50);
			this.lblSep.Size = new Size(350, 1);
			this.progressBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.progressBar.Location = new Point(15, 141);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new Size(320, 19);
			this.progressBar.Style = ProgressBarStyle.Continuous;
			this.progressBar.TabIndex = 2;
			this.lblInfo.Location = new Point(15, 99);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new Size(320, 30);
			this.lblInfo.TabIndex = 3;
			this.lblInfo.TextAlign = ContentAlignment.MiddleLeft;
			this.btnCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnCheck.Location = new Point(92, 174);
			this.btnCheck.Name = "btnCheck";
			this.btnCheck.Size = new Size(167, 29);
			this.btnCheck.TabIndex = 4;
			this.btnCheck.Text = "Check for updates";
			this.btnCheck.UseVisualStyleBackColor = true;
			this.btnCheck.Click += new EventHandler(this.btnCheck_Click);
			this.chkAutoUpdate.AutoSize = true;
			this.chkAutoUpdate.Location = new Point(79, 71);
			this.chkAutoUpdate.Name = "chkAutoUpdate";
			this.chkAutoUpdate.Size = new Size(193, 17);
			this.chkAutoUpdate.TabIndex = 5;
			this.chkAutoUpdate.Text = "Check for updates automatically";
			this.chkAutoUpdate.UseVisualStyleBackColor = true;
			base.AcceptButton = this.btnCheck;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(350, 220);
			base.Controls.Add(this.chkAutoUpdate);
			base.Controls.Add(this.btnCheck);
			base.Controls.Add(this.lblInfo);
			base.Controls.Add(this.progressBar);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "UpdateForm";
			this.Text = "Update";
			base.FormClosing += new FormClosingEventHandler(this.UpdateForm_FormClosing);
			base.Load += new EventHandler(this.UpdateForm_Load);
			base.KeyDown += new KeyEventHandler(this.UpdateForm_KeyDown);
			base.Controls.SetChildIndex(this.progressBar, 0);
			base.Controls.SetChildIndex(this.lblInfo, 0);
			base.Controls.SetChildIndex(this.btnCheck, 0);
			base.Controls.SetChildIndex(this.chkAutoUpdate, 0);
			base.Controls.SetChildIndex(this.lblFormName, 0);
			base.Controls.SetChildIndex(this.btnClose, 0);
			base.Controls.SetChildIndex(this.lblSep, 0);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
