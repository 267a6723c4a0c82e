/*
 * Lets a user view this machine's name and version, and edit where the shared database lives and
 * whether this machine acts as server. Init fills the controls from the SetupPropertiesTbl
 * singleton and picks which group box is shown. Saving writes the edited values back to that
 * singleton and to the setup table, then offers a restart. A separate check button tries to open
 * the database at the typed path without saving anything.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.SettingsUC
{
    public class NetworkSettings : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox GroupBox1;
        private System.Windows.Forms.Label Label133;
        private System.Windows.Forms.TextBox tbSrvName;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.GroupBox GroupBox2;
        private System.Windows.Forms.Label Label132;
        private System.Windows.Forms.TextBox tbDBPath;
        private System.Windows.Forms.CheckBox tbSetAsServer;
        private System.Windows.Forms.Button btnCheckDB;

        public NetworkSettings()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Must run after construction and before the control is shown, since the constructor only
        /// builds the controls and loads no saved values.
        /// </summary>
        public void Init()
        {
            this.tbSetAsServer.Checked = SetupPropertiesTbl.GetInstance().SetAsServer;
            this.tbDBPath.Text = SetupPropertiesTbl.GetInstance().ConnectionPath;
            // Admins see only the machine info box, and the save button is both hidden and
            // disabled. Other users see only the network box.
            if (Global.CurrentUser.Admin)
            {
                this.GroupBox2.Visible = false;
                this.GroupBox1.Visible = true;
                this.btnUpdate.Enabled = this.btnUpdate.Visible = false;
            }
            else
            {
                this.GroupBox2.Visible = true;
                this.GroupBox1.Visible = false;
                // Moves the network box to the top slot left empty by the hidden info box.
                this.GroupBox2.Location = this.GroupBox1.Location;
            }
            this.tbSrvName.Text = "الكمبيوتر : " + System.Environment.MachineName + " - النسخة: " + Global.CurrentVersion;
        }

        /// <summary>
        /// Updates the in-memory singleton first, then persists the same values through the local
        /// connection. The new path takes effect only after the restart the prompt offers.
        /// </summary>
        private void btnUpdate_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            SetupPropertiesTbl.GetInstance().SetAsServer = this.tbSetAsServer.Checked;
            SetupPropertiesTbl.GetInstance().ConnectionPath = this.tbDBPath.Text.Trim();
            Utils.OpenConnectionLocal();
            // Single quotes in the path are doubled so the SQL literal stays closed, and the bool
            // is written as its ToString text.
            SetupPropertiesTbl.GetInstance().AddUpdate("UPDATE SETUPPROPERTIES SET CONNECTIONPATH = '" + this.tbDBPath.Text.Trim().Replace("'", "''") + "', SETASSERVER = " + this.tbSetAsServer.Checked.ToString() + "");
            SetupPropertiesTbl.GetInstance().Connection.Close();
            if (MessageBoxFa.Show(@"برجاء وقف تشغيل التطبيق ثم اعادة تشغيله مرة اخرى" + System.Environment.NewLine + @"هل تريد اعادة تشغيل التطبيق الان؟", @"اعدادات الشبكة", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.RestartApp();
            }
        }

        private void btnCheckDB_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (this.tbDBPath.Text.Trim() == "")
            {
                MessageBoxFa.Show(@"برجاء ادخال مسار قاعدة البيانات!", @"الاعدادات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // The path is joined to Global.DBName with no separator added, so the typed path must
            // already end with one.
            if (!System.IO.File.Exists((this.tbDBPath.Text.Trim() + Global.DBName)))
            {
                MessageBoxFa.Show(@"عفوا قاعدة البيانات غير موجودة على هذا المسار!", @"الاعدادات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Opening and then closing the connection is the whole test. Any exception counts as
            // failure, and the user only sees a message.
            System.Data.OleDb.OleDbConnection tempOleDbConn = new System.Data.OleDb.OleDbConnection((@"Provider=" + Global.Provider + "; Data Source=" + this.tbDBPath.Text + Global.DBName + ";" + Global.DataBasePassWord));
            try
            {
                tempOleDbConn.Open();
                tempOleDbConn.Close();
                MessageBoxFa.Show(@"متصل بقاعدة البيانات بنجاح!", @"الاعدادات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            catch
            {
                tempOleDbConn.Close();
                MessageBoxFa.Show(@"تعذر الاتصال بقاعدة البيانات بهذا المسار!", @"الاعدادات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
        }

        /// <summary>
        /// Selecting all text makes the read-only machine info easy to copy.
        /// </summary>
        private void tbSrvName_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            this.tbSrvName.SelectAll();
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
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Label133 = new System.Windows.Forms.Label();
            this.tbSrvName = new System.Windows.Forms.TextBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.btnCheckDB = new System.Windows.Forms.Button();
            this.tbSetAsServer = new System.Windows.Forms.CheckBox();
            this.Label132 = new System.Windows.Forms.Label();
            this.tbDBPath = new System.Windows.Forms.TextBox();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.GroupBox1.Controls.Add(this.Label133);
            this.GroupBox1.Controls.Add(this.tbSrvName);
            this.GroupBox1.Location = new System.Drawing.Point(11, 3);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(428, 110);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "معلومات الجهاز";
            // 
            // Label133
            // 
            this.Label133.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Label133.AutoSize = true;
            this.Label133.Location = new System.Drawing.Point(188, 28);
            this.Label133.Name = "Label133";
            this.Label133.Size = new System.Drawing.Size(225, 13);
            this.Label133.TabIndex = 14;
            this.Label133.Text = "اسم الجهاز";
            // 
            // tbSrvName
            // 
            this.tbSrvName.AccessibleName = "";
            this.tbSrvName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tbSrvName.BackColor = System.Drawing.SystemColors.Info;
            this.tbSrvName.Location = new System.Drawing.Point(20, 54);
            this.tbSrvName.Name = "tbSrvName";
            this.tbSrvName.ReadOnly = true;
            this.tbSrvName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbSrvName.Size = new System.Drawing.Size(390, 21);
            this.tbSrvName.TabIndex = 0;
            this.tbSrvName.Click += new System.EventHandler(this.tbSrvName_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnUpdate.Location = new System.Drawing.Point(3, 302);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(120, 37);
            this.btnUpdate.TabIndex = 18;
            this.btnUpdate.Text = "حفظ";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // GroupBox2
            // 
            this.GroupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.GroupBox2.Controls.Add(this.btnCheckDB);
            this.GroupBox2.Controls.Add(this.tbSetAsServer);
            this.GroupBox2.Controls.Add(this.Label132);
            this.GroupBox2.Controls.Add(this.tbDBPath);
            this.GroupBox2.Location = new System.Drawing.Point(11, 119);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(428, 177);
            this.GroupBox2.TabIndex = 1;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "اعدادات الشبكة";
            // 
            // btnCheckDB
            // 
            this.btnCheckDB.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnCheckDB.Location = new System.Drawing.Point(290, 122);
            this.btnCheckDB.Name = "btnCheckDB";
            this.btnCheckDB.Size = new System.Drawing.Size(120, 37);
            this.btnCheckDB.TabIndex = 19;
            this.btnCheckDB.Text = "فحص الاتصال";
            this.btnCheckDB.UseVisualStyleBackColor = true;
            this.btnCheckDB.Click += new System.EventHandler(this.btnCheckDB_Click);
            // 
            // tbSetAsServer
            // 
            this.tbSetAsServer.AutoSize = true;
            this.tbSetAsServer.Location = new System.Drawing.Point(226, 32);
            this.tbSetAsServer.Name = "tbSetAsServer";
            this.tbSetAsServer.Size = new System.Drawing.Size(184, 17);
            this.tbSetAsServer.TabIndex = 0;
            this.tbSetAsServer.Text = "تعيين هذا الجهاز كخادم";
            this.tbSetAsServer.UseVisualStyleBackColor = true;
            // 
            // Label132
            // 
            this.Label132.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Label132.AutoSize = true;
            this.Label132.Location = new System.Drawing.Point(262, 63);
            this.Label132.Name = "Label132";
            this.Label132.Size = new System.Drawing.Size(151, 13);
            this.Label132.TabIndex = 14;
            this.Label132.Text = "مسار قاعدة البيانات";
            // 
            // tbDBPath
            // 
            this.tbDBPath.AccessibleName = "";
            this.tbDBPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tbDBPath.BackColor = System.Drawing.Color.White;
            this.tbDBPath.Location = new System.Drawing.Point(20, 90);
            this.tbDBPath.Name = "tbDBPath";
            this.tbDBPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbDBPath.Size = new System.Drawing.Size(390, 21);
            this.tbDBPath.TabIndex = 1;
            // 
            // NetworkSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Name = "NetworkSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(449, 342);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
