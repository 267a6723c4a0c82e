/*
 * A Windows Forms dialog that offers several ways to reset or rebuild the application database,
 * one button per variant. Every action handler follows the same order: a Yes/No confirmation,
 * DatabaseOperation.SelectDirectory with a ResetType and true, Utils.OpenConnection, a
 * variant-specific series of rebuild or insert calls, then closing DatabaseOperation.Conn. After
 * that it shows a success message, attempts DatabaseOperation.Restart and finally calls
 * Utils.RestartApp. The handlers differ only in the ResetType they pass and which Code and
 * DocumentCodeOp steps run, so a new variant should keep the same order around its own steps.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System.Data;


namespace TalveBex.Backup
{
	/// <summary>
	/// Holds nothing but controls and click handlers, and it has no state of its own between
	/// actions, since each handler ends by restarting the application.
	/// </summary>
	public class DatabaseResetForm : ValdaLor.Forms.LocalForm
	{
		/// <summary>
		/// Nothing in InitializeComponent assigns this container, so it stays null and Dispose
		/// skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox grpReset;
		private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.Label lblRestore2;
		private System.Windows.Forms.Button cmdRestore2;
		private System.Windows.Forms.Label lblWarning;
		private System.Windows.Forms.Button cmdRestore3;
		private System.Windows.Forms.Label lblRestore3;
		private System.Windows.Forms.Button cmdResetSettings;
		private System.Windows.Forms.Label lblResetSettings;
		private System.Windows.Forms.Button cmdRestore1;
		private System.Windows.Forms.Label lblRestore1;
		/// <summary>
		/// lblLine1 to lblLine3 are 3-pixel-high silver labels used only as horizontal separators
		/// between the rows of actions.
		/// </summary>
		private System.Windows.Forms.Label lblLine3;
		private System.Windows.Forms.Label lblLine2;
		private System.Windows.Forms.Label lblLine1;
		private System.Windows.Forms.Button btSaveEventsAndPersons;
		private System.Windows.Forms.Button btSavePersons;
		private System.Windows.Forms.Button btSaveEvents;
		private System.Windows.Forms.Label lblEventsAndPersons;
		private System.Windows.Forms.Label lblPersons;
		private System.Windows.Forms.Label lblEvents;

		public DatabaseResetForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Setting DialogResult before Close lets a caller using ShowDialog see Cancel. The same
		/// button is also the form's CancelButton, so pressing Escape takes this path.
		/// </summary>
		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
			this.Close();
		}

        /// <summary>
        /// This is the lightest variant. After selecting the directory with RestoreDatabase it only
        /// runs DatabaseOp.CreateDB and deletes no data or settings.
        /// </summary>
        private void cmdRestore1_Click(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show("آیا مطمئن هستید که میخواهید بانک اطلاعاتی را بازیابی کنید", "پیغام",MessageBoxFaButtons.YesNo,MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                DatabaseOperation.SelectDirectory(DatabaseOperation.ResetType.RestoreDatabase, true);
                Utils.OpenConnection();
                Code.DatabaseOp.CreateDB();
                (DatabaseOperation.Conn as System.Data.Common.DbConnection).Close();
                MessageBoxFa.Show("پایگاه داده با موفقیت بازیابی شد", "پیغام",MessageBoxFaButtons.OK,MessageBoxFaIcon.Information);
                // Any exception from Restart is swallowed so that RestartApp still runs and the
                // process restarts either way.
                try
                {
                    DatabaseOperation.Restart();
                }
                catch { }
                Utils.RestartApp();
            }
        }

        /// <summary>
        /// Unlike the other rebuild paths, this one starts with DatabaseCleaner.ClearDB instead of
        /// DatabaseOp.CreateDB. It then recreates the structure, deletes data and reinserts the
        /// initial records, in that order.
        /// </summary>
        private void cmdRestore2_Click(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show("اطلاعات قبلی درباره مدیران، رویدادها و عکس ها پاک خواهند شد. آیا مطمئن هستید که می خواهید اطلاعات پایگاه داده را بازیابی کنید", "پیغام",MessageBoxFaButtons.YesNo,MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                DatabaseOperation.SelectDirectory(DatabaseOperation.ResetType.DeleteData, true);
                Utils.OpenConnection();
                Code.DatabaseCleaner.ClearDB();
                Code.DatabaseStructure.CreateDBStructure();
                Code.DataOp.DeleteData();
                Code.InitRecords.InsertInitRecords();
                (DatabaseOperation.Conn as System.Data.Common.DbConnection).Close();
                MessageBoxFa.Show("پایگاه داده با موفقیت بازیابی شد", "پیغام",MessageBoxFaButtons.OK,MessageBoxFaIcon.Information);
                try
                {
                    DatabaseOperation.Restart();
                }
                catch { }
                Utils.RestartApp();
            }
        }

        /// <summary>
        /// Runs the same sequence as the DeleteData path but begins with CreateDB, and then removes
        /// the stored settings through BarnameSetting.DeleteSetting after the initial records are
        /// in place.
        /// </summary>
        private void cmdResetSettings_Click(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show("اطلاعات و تنظیمات قبلی پاک خواهند شد. آیا مطمئن هستید که می خواهید اطلاعات پایگاه داده را بازیابی کنید", "پیغام",MessageBoxFaButtons.YesNo,MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                DatabaseOperation.SelectDirectory(DatabaseOperation.ResetType.DeleteDataAndSettings, true);
                Utils.OpenConnection();
                Code.DatabaseOp.CreateDB();
                Code.DatabaseStructure.CreateDBStructure();
                Code.DataOp.DeleteData();
                Code.InitRecords.InsertInitRecords();
                Code.BarnameSetting.DeleteSetting();
                (DatabaseOperation.Conn as System.Data.Common.DbConnection).Close();
                MessageBoxFa.Show("پایگاه داده با موفقیت بازیابی شد", "پیغام",MessageBoxFaButtons.OK,MessageBoxFaIcon.Information);
                try
                {
                    DatabaseOperation.Restart();
                }
                catch { }
                Utils.RestartApp();
            }
        }

        /// <summary>
        /// This is the broadest variant, run with ResetType.DeleteAll. Settings are deleted and
        /// then reinserted, followed by the access records and all four DocumentCodeOp inserts.
        /// </summary>
        private void cmdRestore3_Click(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show("تنظیمات قبلی و اطلاعات درباره مدیران، رویدادها و عکس ها پاک خواهند شد. آیا مطمئن هستید که می خواهید اطلاعات پایگاه داده را بازیابی کنید", "پیغام",MessageBoxFaButtons.YesNo,MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                DatabaseOperation.SelectDirectory(DatabaseOperation.ResetType.DeleteAll, true);
                Utils.OpenConnection();
                Code.DatabaseOp.CreateDB();
                Code.DatabaseStructure.CreateDBStructure();
                Code.DataOp.DeleteData();
                Code.InitRecords.InsertInitRecords();
                Code.BarnameSetting.DeleteSetting();
                Code.InitRecords.InsertCodeUnsetRecords();
                Code.BarnameSetting.InsertRecords();
                GPAccessOP.InsertRecords();
                DocumentCodeOp.InsertCodeLog();
                DocumentCodeOp.InsertCode();
                DocumentCodeOp.InsertDocumentCode();
                DocumentCodeOp.InsertWindowForms();
                (DatabaseOperation.Conn as System.Data.Common.DbConnection).Close();
                // Person pictures are deleted only after the connection is closed, so this
                // file-level step comes after every database step.
                Utils.DeletePersonPics();
                MessageBoxFa.Show("پایگاه داده با موفقیت بازیابی شد", "پیغام",MessageBoxFaButtons.OK,MessageBoxFaIcon.Information);
                try
                {
                    DatabaseOperation.Restart();
                }
                catch { }
                Utils.RestartApp();
            }
        }

        /// <summary>
        /// An empty handler, wired to Load in InitializeComponent.
        /// </summary>
        private void DatabaseResetForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// For DeleteEvents the only database step after opening the connection is
        /// DocumentCodeOp.InsertCodeLog.
        /// </summary>
        private void btSaveEvents_Click(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show("رویدادهای قبلی پاک خواهند شد. آیا مطمئن هستید که می خواهید اطلاعات پایگاه داده را بازیابی کنید?", "پیغام", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                DatabaseOperation.SelectDirectory(DatabaseOperation.ResetType.DeleteEvents, true);
                Utils.OpenConnection();
                DocumentCodeOp.InsertCodeLog();
                (DatabaseOperation.Conn as System.Data.Common.DbConnection).Close();
                MessageBoxFa.Show("پایگاه داده با موفقیت بازیابی شد", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                try
                {
                    DatabaseOperation.Restart();
                }
                catch { }
                Utils.RestartApp();
            }
        }

        /// <summary>
        /// For DeletePersons the only database step is DocumentCodeOp.InsertCode.
        /// </summary>
        private void btSavePersons_Click(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show("مدیران و عکس های قبلی پاک خواهند شد. آیا مطمئن هستید که می خواهید اطلاعات پایگاه داده را بازیابی کنید?", "پیغام", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                DatabaseOperation.SelectDirectory(DatabaseOperation.ResetType.DeletePersons, true);
                Utils.OpenConnection();               
                DocumentCodeOp.InsertCode();
                (DatabaseOperation.Conn as System.Data.Common.DbConnection).Close();
                MessageBoxFa.Show("پایگاه داده با موفقیت بازیابی شد", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                try
                {
                    DatabaseOperation.Restart();
                }
                catch { }
                Utils.RestartApp();
            }
        }

        /// <summary>
        /// Combines the two previous handlers and adds InsertDocumentCode. It runs the first three
        /// DocumentCodeOp steps of the DeleteAll path in the same order, without InsertWindowForms.
        /// </summary>
        private void btSaveEventsAndPersons_Click(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show("رویدادها و مدیران قبلی پاک خواهند شد. آیا مطمئن هستید که می خواهید اطلاعات پایگاه داده را بازیابی کنید?", "پیغام", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                DatabaseOperation.SelectDirectory(DatabaseOperation.ResetType.DeleteEventsAndPersons, true);
                Utils.OpenConnection();
                DocumentCodeOp.InsertCodeLog();
                DocumentCodeOp.InsertCode();
                DocumentCodeOp.InsertDocumentCode();
                (DatabaseOperation.Conn as System.Data.Common.DbConnection).Close();
                MessageBoxFa.Show("پایگاه داده با موفقیت بازیابی شد", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                try
                {
                    DatabaseOperation.Restart();
                }
                catch { }
                Utils.RestartApp();
            }
        }

		/// <summary>
		/// Disposes the designer container when present, then lets the base form release the
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the form as rows inside grpReset at y = 76, 147, 218 and 290, with separators
		/// at 129, 201 and 272. Right-side buttons sit at x = 688 with labels at 432, and left-side
		/// buttons at 268 with labels at 12. Buttons anchor Top|Right, while labels stretch
		/// Left|Right. The text for lblRestore3 and the form icon come from the form's resource
		/// file, and MinimumSize 900×448 keeps the rows from overlapping.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseResetForm));
			this.cmdClose = new System.Windows.Forms.Button();
			this.grpReset = new System.Windows.Forms.GroupBox();
			this.lblEventsAndPersons = new System.Windows.Forms.Label();
			this.lblPersons = new System.Windows.Forms.Label();
			this.lblEvents = new System.Windows.Forms.Label();
			this.btSaveEventsAndPersons = new System.Windows.Forms.Button();
			this.btSavePersons = new System.Windows.Forms.Button();
			this.btSaveEvents = new System.Windows.Forms.Button();
			this.lblLine3 = new System.Windows.Forms.Label();
			this.lblLine2 = new System.Windows.Forms.Label();
			this.lblLine1 = new System.Windows.Forms.Label();
			this.cmdRestore1 = new System.Windows.Forms.Button();
			this.lblRestore1 = new System.Windows.Forms.Label();
			this.cmdRestore3 = new System.Windows.Forms.Button();
			this.lblRestore3 = new System.Windows.Forms.Label();
			this.cmdResetSettings = new System.Windows.Forms.Button();
			this.lblResetSettings = new System.Windows.Forms.Label();
			this.lblWarning = new System.Windows.Forms.Label();
			this.cmdRestore2 = new System.Windows.Forms.Button();
			this.lblRestore2 = new System.Windows.Forms.Label();
			this.grpReset.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdClose
			// 
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdClose.Location = new System.Drawing.Point(797, 374);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(75, 23);
			this.cmdClose.TabIndex = 9;
			this.cmdClose.Text = "بستن";
			this.cmdClose.UseVisualStyleBackColor = true;
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// grpReset
			// 
			this.grpReset.Controls.Add(this.lblEventsAndPersons);
			this.grpReset.Controls.Add(this.lblPersons);
			this.grpReset.Controls.Add(this.lblEvents);
			this.grpReset.Controls.Add(this.btSaveEventsAndPersons);
			this.grpReset.Controls.Add(this.btSavePersons);
			this.grpReset.Controls.Add(this.btSaveEvents);
			this.grpReset.Controls.Add(this.lblLine3);
			this.grpReset.Controls.Add(this.lblLine2);
			this.grpReset.Controls.Add(this.lblLine1);
			this.grpReset.Controls.Add(this.cmdRestore1);
			this.grpReset.Controls.Add(this.lblRestore1);
			this.grpReset.Controls.Add(this.cmdRestore3);
			this.grpReset.Controls.Add(this.lblRestore3);
			this.grpReset.Controls.Add(this.cmdResetSettings);
			this.grpReset.Controls.Add(this.lblResetSettings);
			this.grpReset.Controls.Add(this.lblWarning);
			this.grpReset.Controls.Add(this.cmdRestore2);
			this.grpReset.Controls.Add(this.lblRestore2);
			this.grpReset.Location = new System.Drawing.Point(12, 12);
			this.grpReset.Name = "grpReset";
			this.grpReset.Size = new System.Drawing.Size(860, 356);
			this.grpReset.TabIndex = 0;
			this.grpReset.TabStop = false;
			this.grpReset.Text = "بازیابی بانک اطلاعاتی";
			// 
			// lblEventsAndPersons
			// 
			this.lblEventsAndPersons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblEventsAndPersons.Location = new System.Drawing.Point(12, 218);
			this.lblEventsAndPersons.Name = "lblEventsAndPersons";
			this.lblEventsAndPersons.Size = new System.Drawing.Size(250, 40);
			this.lblEventsAndPersons.TabIndex = 25;
			this.lblEventsAndPersons.Text = "رویدادها و مدیران قبلی پاک خواهند شد";
			this.lblEventsAndPersons.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPersons
			// 
			this.lblPersons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblPersons.Location = new System.Drawing.Point(12, 147);
			this.lblPersons.Name = "lblPersons";
			this.lblPersons.Size = new System.Drawing.Size(250, 40);
			this.lblPersons.TabIndex = 24;
			this.lblPersons.Text = "مدیران قبلی پاک خواهند شد";
			this.lblPersons.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblEvents
			// 
			this.lblEvents.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblEvents.Location = new System.Drawing.Point(12, 76);
			this.lblEvents.Name = "lblEvents";
			this.lblEvents.Size = new System.Drawing.Size(250, 40);
			this.lblEvents.TabIndex = 23;
			this.lblEvents.Text = "رویدادهای قبلی پاک خواهند شد";
			this.lblEvents.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btSaveEventsAndPersons
			// 
			this.btSaveEventsAndPersons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btSaveEventsAndPersons.Location = new System.Drawing.Point(268, 218);
			this.btSaveEventsAndPersons.Name = "btSaveEventsAndPersons";
			this.btSaveEventsAndPersons.Size = new System.Drawing.Size(150, 40);
			this.btSaveEventsAndPersons.TabIndex = 5;
			this.btSaveEventsAndPersons.Text = "حذف رویدادها و مدیران";
			this.btSaveEventsAndPersons.UseVisualStyleBackColor = true;
			this.btSaveEventsAndPersons.Click += new System.EventHandler(this.btSaveEventsAndPersons_Click);
			// 
			// btSavePersons
			// 
			this.btSavePersons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btSavePersons.Location = new System.Drawing.Point(268, 147);
			this.btSavePersons.Name = "btSavePersons";
			this.btSavePersons.Size = new System.Drawing.Size(150, 40);
			this.btSavePersons.TabIndex = 4;
			this.btSavePersons.Text = "حذف مدیران";
			this.btSavePersons.UseVisualStyleBackColor = true;
			this.btSavePersons.Click += new System.EventHandler(this.btSavePersons_Click);
			// 
			// btSaveEvents
			// 
			this.btSaveEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btSaveEvents.Location = new System.Drawing.Point(268, 76);
			this.btSaveEvents.Name = "btSaveEvents";
			this.btSaveEvents.Size = new System.Drawing.Size(150, 40);
			this.btSaveEvents.TabIndex = 3;
			this.btSaveEvents.Text = "حذف رویدادها";
			this.btSaveEvents.UseVisualStyleBackColor = true;
			this.btSaveEvents.Click += new System.EventHandler(this.btSaveEvents_Click);
			// 
			// lblLine3
			// 
			this.lblLine3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblLine3.BackColor = System.Drawing.Color.Silver;
			this.lblLine3.Location = new System.Drawing.Point(6, 272);
			this.lblLine3.Name = "lblLine3";
			this.lblLine3.Size = new System.Drawing.Size(848, 3);
			this.lblLine3.TabIndex = 19;
			this.lblLine3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLine2
			// 
			this.lblLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblLine2.BackColor = System.Drawing.Color.Silver;
			this.lblLine2.Location = new System.Drawing.Point(6, 201);
			this.lblLine2.Name = "lblLine2";
			this.lblLine2.Size = new System.Drawing.Size(848, 3);
			this.lblLine2.TabIndex = 19;
			this.lblLine2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLine1
			// 
			this.lblLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblLine1.BackColor = System.Drawing.Color.Silver;
			this.lblLine1.Location = new System.Drawing.Point(6, 129);
			this.lblLine1.Name = "lblLine1";
			this.lblLine1.Size = new System.Drawing.Size(848, 3);
			this.lblLine1.TabIndex = 19;
			this.lblLine1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmdRestore1
			// 
			this.cmdRestore1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdRestore1.Location = new System.Drawing.Point(688, 76);
			this.cmdRestore1.Name = "cmdRestore1";
			this.cmdRestore1.Size = new System.Drawing.Size(150, 40);
			this.cmdRestore1.TabIndex = 0;
			this.cmdRestore1.Text = "بازیابی بانک اطلاعاتی";
			this.cmdRestore1.UseVisualStyleBackColor = true;
			this.cmdRestore1.Click += new System.EventHandler(this.cmdRestore1_Click);
			// 
			// lblRestore1
			// 
			this.lblRestore1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblRestore1.Location = new System.Drawing.Point(432, 76);
			this.lblRestore1.Name = "lblRestore1";
			this.lblRestore1.Size = new System.Drawing.Size(250, 40);
			this.lblRestore1.TabIndex = 17;
			this.lblRestore1.Text = "بانک اطلاعاتی بدون حذف اطلاعات بازیابی می شود";
			this.lblRestore1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmdRestore3
			// 
			this.cmdRestore3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdRestore3.Location = new System.Drawing.Point(688, 290);
			this.cmdRestore3.Name = "cmdRestore3";
			this.cmdRestore3.Size = new System.Drawing.Size(150, 40);
			this.cmdRestore3.TabIndex = 6;
			this.cmdRestore3.Text = "حذف همه اطلاعات و تنظیمات";
			this.cmdRestore3.UseVisualStyleBackColor = true;
			this.cmdRestore3.Click += new System.EventHandler(this.cmdRestore3_Click);
			// 
			// lblRestore3
			// 
			this.lblRestore3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblRestore3.Location = new System.Drawing.Point(12, 290);
			this.lblRestore3.Name = "lblRestore3";
			this.lblRestore3.Size = new System.Drawing.Size(670, 40);
			this.lblRestore3.TabIndex = 15;
			this.lblRestore3.Text = resources.GetString("lblRestore3.Text");
			this.lblRestore3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmdResetSettings
			// 
			this.cmdResetSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdResetSettings.Location = new System.Drawing.Point(688, 218);
			this.cmdResetSettings.Name = "cmdResetSettings";
			this.cmdResetSettings.Size = new System.Drawing.Size(150, 40);
			this.cmdResetSettings.TabIndex = 2;
			this.cmdResetSettings.Text = "حذف اطلاعات و تنظیمات";
			this.cmdResetSettings.UseVisualStyleBackColor = true;
			this.cmdResetSettings.Click += new System.EventHandler(this.cmdResetSettings_Click);
			// 
			// lblResetSettings
			// 
			this.lblResetSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblResetSettings.Location = new System.Drawing.Point(432, 218);
			this.lblResetSettings.Name = "lblResetSettings";
			this.lblResetSettings.Size = new System.Drawing.Size(250, 40);
			this.lblResetSettings.TabIndex = 12;
			this.lblResetSettings.Text = "اطلاعات و تنظیمات قبلی پاک خواهند شد";
			this.lblResetSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblWarning
			// 
			this.lblWarning.AutoSize = true;
			this.lblWarning.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWarning.ForeColor = System.Drawing.Color.DarkRed;
			this.lblWarning.Location = new System.Drawing.Point(247, 34);
			this.lblWarning.Name = "lblWarning";
			this.lblWarning.Size = new System.Drawing.Size(366, 14);
			this.lblWarning.TabIndex = 10;
			this.lblWarning.Text = "پس از بازیابی، برنامه دوباره اجرا خواهد شد";
			this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmdRestore2
			// 
			this.cmdRestore2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdRestore2.Location = new System.Drawing.Point(688, 147);
			this.cmdRestore2.Name = "cmdRestore2";
			this.cmdRestore2.Size = new System.Drawing.Size(150, 40);
			this.cmdRestore2.TabIndex = 1;
			this.cmdRestore2.Text = "حذف اطلاعات";
			this.cmdRestore2.UseVisualStyleBackColor = true;
			this.cmdRestore2.Click += new System.EventHandler(this.cmdRestore2_Click);
			// 
			// lblRestore2
			// 
			this.lblRestore2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblRestore2.Location = new System.Drawing.Point(432, 147);
			this.lblRestore2.Name = "lblRestore2";
			this.lblRestore2.Size = new System.Drawing.Size(250, 40);
			this.lblRestore2.TabIndex = 0;
			this.lblRestore2.Text = "اطلاعات قبلی پاک خواهند شد";
			this.lblRestore2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// DatabaseResetForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdClose;
			this.ClientSize = new System.Drawing.Size(884, 409);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.grpReset);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(900, 448);
			this.Name = "DatabaseResetForm";
			this.Text = "بازیابی بانک اطلاعاتی";
			this.Load += new System.EventHandler(this.DatabaseResetForm_Load);
			this.grpReset.ResumeLayout(false);
			this.grpReset.PerformLayout();
			this.ResumeLayout(false);
		}
    }
}
