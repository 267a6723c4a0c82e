namespace ValdaLor.SettingsUC
{
    partial class SMSSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grp_Settings = new System.Windows.Forms.GroupBox();
            this.lbl_connection = new System.Windows.Forms.Label();
            this.chk_newLine = new System.Windows.Forms.CheckBox();
            this.txt_ApiKey = new System.Windows.Forms.TextBox();
            this.txt_Password = new System.Windows.Forms.TextBox();
            this.Button_Refresh = new System.Windows.Forms.Button();
            this.chk_enable = new System.Windows.Forms.CheckBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lbl_Link = new System.Windows.Forms.Label();
            this.txt_UserName = new System.Windows.Forms.TextBox();
            this.lbl_Panel = new System.Windows.Forms.Label();
            this.txt_Number = new System.Windows.Forms.TextBox();
            this.lbl_Number = new System.Windows.Forms.Label();
            this.cmb_Panels = new System.Windows.Forms.ComboBox();
            this.lbl_ApiKey = new System.Windows.Forms.Label();
            this.lbl_UserName = new System.Windows.Forms.Label();
            this.lbl_Password = new System.Windows.Forms.Label();
            this.brnShowSMSCount = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.Text_Application_Box = new System.Windows.Forms.GroupBox();
            this.lbl_SmsText = new System.Windows.Forms.Label();
            this.txt_SmsText = new System.Windows.Forms.TextBox();
            this.lbl_Category = new System.Windows.Forms.Label();
            this.list_Tags = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.chk_send_sms = new System.Windows.Forms.CheckBox();
            this.cmb_Template_Category = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grp_Settings.SuspendLayout();
            this.Text_Application_Box.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.grp_Settings);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.brnShowSMSCount);
            this.splitContainer1.Panel2.Controls.Add(this.button_Save);
            this.splitContainer1.Panel2.Controls.Add(this.Text_Application_Box);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(900, 500);
            this.splitContainer1.SplitterDistance = 400;
            this.splitContainer1.TabIndex = 3;
            // 
            // grp_Settings
            // 
            this.grp_Settings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_Settings.Controls.Add(this.lbl_connection);
            this.grp_Settings.Controls.Add(this.chk_newLine);
            this.grp_Settings.Controls.Add(this.txt_ApiKey);
            this.grp_Settings.Controls.Add(this.txt_Password);
            this.grp_Settings.Controls.Add(this.Button_Refresh);
            this.grp_Settings.Controls.Add(this.chk_enable);
            this.grp_Settings.Controls.Add(this.linkLabel1);
            this.grp_Settings.Controls.Add(this.lbl_Link);
            this.grp_Settings.Controls.Add(this.txt_UserName);
            this.grp_Settings.Controls.Add(this.lbl_Panel);
            this.grp_Settings.Controls.Add(this.txt_Number);
            this.grp_Settings.Controls.Add(this.lbl_Number);
            this.grp_Settings.Controls.Add(this.cmb_Panels);
            this.grp_Settings.Controls.Add(this.lbl_ApiKey);
            this.grp_Settings.Controls.Add(this.lbl_UserName);
            this.grp_Settings.Controls.Add(this.lbl_Password);
            this.grp_Settings.Location = new System.Drawing.Point(29, 9);
            this.grp_Settings.Name = "grp_Settings";
            this.grp_Settings.Size = new System.Drawing.Size(360, 336);
            this.grp_Settings.TabIndex = 6;
            this.grp_Settings.TabStop = false;
            this.grp_Settings.Text = "";
            // 
            // lbl_connection
            // 
            this.lbl_connection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_connection.Location = new System.Drawing.Point(6, 153);
            this.lbl_connection.Name = "lbl_connection";
            this.lbl_connection.Size = new System.Drawing.Size(221, 55);
            this.lbl_connection.TabIndex = 7;
            // 
            // chk_newLine
            // 
            this.chk_newLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_newLine.AutoSize = true;
            this.chk_newLine.Enabled = false;
            this.chk_newLine.Location = new System.Drawing.Point(84, 125);
            this.chk_newLine.Name = "chk_newLine";
            this.chk_newLine.Size = new System.Drawing.Size(143, 17);
            this.chk_newLine.TabIndex = 4;
            this.chk_newLine.Text = "";
            this.chk_newLine.UseVisualStyleBackColor = true;
            // 
            // txt_ApiKey
            // 
            this.txt_ApiKey.AccessibleName = "";
            this.txt_ApiKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ApiKey.Enabled = false;
            this.txt_ApiKey.Location = new System.Drawing.Point(6, 300);
            this.txt_ApiKey.Name = "txt_ApiKey";
            this.txt_ApiKey.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ApiKey.Size = new System.Drawing.Size(221, 21);
            this.txt_ApiKey.TabIndex = 4;
            this.txt_ApiKey.Visible = false;
            // 
            // txt_Password
            // 
            this.txt_Password.AccessibleName = "";
            this.txt_Password.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Password.Enabled = false;
            this.txt_Password.Location = new System.Drawing.Point(6, 273);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Password.Size = new System.Drawing.Size(221, 21);
            this.txt_Password.TabIndex = 3;
            // 
            // Button_Refresh
            // 
            this.Button_Refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Refresh.Image = global::TalveBex.Properties.Resources.Refresh_13;
            this.Button_Refresh.Location = new System.Drawing.Point(9, 73);
            this.Button_Refresh.Name = "Button_Refresh";
            this.Button_Refresh.Size = new System.Drawing.Size(21, 21);
            this.Button_Refresh.TabIndex = 2;
            this.toolTip1.SetToolTip(this.Button_Refresh, "");
            this.Button_Refresh.UseVisualStyleBackColor = true;
            this.Button_Refresh.Click += new System.EventHandler(this.Button_Refresh_Click);
            // 
            // chk_enable
            // 
            this.chk_enable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_enable.AutoSize = true;
            this.chk_enable.Location = new System.Drawing.Point(228, 23);
            this.chk_enable.Name = "chk_enable";
            this.chk_enable.Size = new System.Drawing.Size(126, 17);
            this.chk_enable.TabIndex = 6;
            this.chk_enable.Text = "";
            this.chk_enable.UseVisualStyleBackColor = true;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.Location = new System.Drawing.Point(6, 99);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(221, 23);
            this.linkLabel1.TabIndex = 3;
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelLinksClicked);
            // 
            // lbl_Link
            // 
            this.lbl_Link.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Link.AutoSize = true;
            this.lbl_Link.Location = new System.Drawing.Point(233, 104);
            this.lbl_Link.Name = "lbl_Link";
            this.lbl_Link.Size = new System.Drawing.Size(66, 13);
            this.lbl_Link.TabIndex = 2;
            this.lbl_Link.Text = "";
            // 
            // txt_UserName
            // 
            this.txt_UserName.AccessibleName = "";
            this.txt_UserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_UserName.Enabled = false;
            this.txt_UserName.Location = new System.Drawing.Point(6, 246);
            this.txt_UserName.Name = "txt_UserName";
            this.txt_UserName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_UserName.Size = new System.Drawing.Size(221, 21);
            this.txt_UserName.TabIndex = 2;
            // 
            // lbl_Panel
            // 
            this.lbl_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Panel.AutoSize = true;
            this.lbl_Panel.Location = new System.Drawing.Point(233, 76);
            this.lbl_Panel.Name = "lbl_Panel";
            this.lbl_Panel.Size = new System.Drawing.Size(111, 13);
            this.lbl_Panel.TabIndex = 0;
            this.lbl_Panel.Text = "";
            // 
            // txt_Number
            // 
            this.txt_Number.AccessibleName = "";
            this.txt_Number.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Number.Enabled = false;
            this.txt_Number.Location = new System.Drawing.Point(6, 219);
            this.txt_Number.Name = "txt_Number";
            this.txt_Number.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Number.Size = new System.Drawing.Size(221, 21);
            this.txt_Number.TabIndex = 1;
            // 
            // lbl_Number
            // 
            this.lbl_Number.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Number.AutoSize = true;
            this.lbl_Number.Location = new System.Drawing.Point(233, 222);
            this.lbl_Number.Name = "lbl_Number";
            this.lbl_Number.Size = new System.Drawing.Size(84, 13);
            this.lbl_Number.TabIndex = 3;
            this.lbl_Number.Text = "";
            // 
            // cmb_Panels
            // 
            this.cmb_Panels.AccessibleName = "";
            this.cmb_Panels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_Panels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Panels.FormattingEnabled = true;
            this.cmb_Panels.Location = new System.Drawing.Point(36, 73);
            this.cmb_Panels.Name = "cmb_Panels";
            this.cmb_Panels.Size = new System.Drawing.Size(191, 21);
            this.cmb_Panels.TabIndex = 1;
            this.cmb_Panels.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // lbl_ApiKey
            // 
            this.lbl_ApiKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_ApiKey.AutoSize = true;
            this.lbl_ApiKey.Location = new System.Drawing.Point(233, 303);
            this.lbl_ApiKey.Name = "lbl_ApiKey";
            this.lbl_ApiKey.Size = new System.Drawing.Size(42, 13);
            this.lbl_ApiKey.TabIndex = 6;
            this.lbl_ApiKey.Text = "";
            this.lbl_ApiKey.Visible = false;
            // 
            // lbl_UserName
            // 
            this.lbl_UserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_UserName.AutoSize = true;
            this.lbl_UserName.Location = new System.Drawing.Point(233, 249);
            this.lbl_UserName.Name = "lbl_UserName";
            this.lbl_UserName.Size = new System.Drawing.Size(57, 13);
            this.lbl_UserName.TabIndex = 4;
            this.lbl_UserName.Text = "";
            // 
            // lbl_Password
            // 
            this.lbl_Password.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Password.AutoSize = true;
            this.lbl_Password.Location = new System.Drawing.Point(233, 276);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new System.Drawing.Size(56, 13);
            this.lbl_Password.TabIndex = 5;
            this.lbl_Password.Text = "";
            // 
            // brnShowSMSCount
            // 
            this.brnShowSMSCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.brnShowSMSCount.Location = new System.Drawing.Point(129, 460);
            this.brnShowSMSCount.Name = "brnShowSMSCount";
            this.brnShowSMSCount.Size = new System.Drawing.Size(120, 37);
            this.brnShowSMSCount.TabIndex = 19;
            this.brnShowSMSCount.Text = "";
            this.brnShowSMSCount.UseVisualStyleBackColor = true;
            this.brnShowSMSCount.Click += new System.EventHandler(this.brnShowSMSCount_Click);
            // 
            // button_Save
            // 
            this.button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Save.Location = new System.Drawing.Point(3, 460);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(120, 37);
            this.button_Save.TabIndex = 18;
            this.button_Save.Text = "";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // Text_Application_Box
            // 
            this.Text_Application_Box.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_Application_Box.Controls.Add(this.lbl_SmsText);
            this.Text_Application_Box.Controls.Add(this.txt_SmsText);
            this.Text_Application_Box.Controls.Add(this.lbl_Category);
            this.Text_Application_Box.Controls.Add(this.list_Tags);
            this.Text_Application_Box.Controls.Add(this.chk_send_sms);
            this.Text_Application_Box.Controls.Add(this.cmb_Template_Category);
            this.Text_Application_Box.Location = new System.Drawing.Point(3, 10);
            this.Text_Application_Box.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.Text_Application_Box.Name = "Text_Application_Box";
            this.Text_Application_Box.Size = new System.Drawing.Size(490, 444);
            this.Text_Application_Box.TabIndex = 1;
            this.Text_Application_Box.TabStop = false;
            this.Text_Application_Box.Text = "";
            // 
            // lbl_SmsText
            // 
            this.lbl_SmsText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_SmsText.AutoSize = true;
            this.lbl_SmsText.Location = new System.Drawing.Point(265, 75);
            this.lbl_SmsText.Name = "lbl_SmsText";
            this.lbl_SmsText.Size = new System.Drawing.Size(49, 13);
            this.lbl_SmsText.TabIndex = 9;
            this.lbl_SmsText.Text = "";
            // 
            // txt_SmsText
            // 
            this.txt_SmsText.AccessibleName = "";
            this.txt_SmsText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_SmsText.Location = new System.Drawing.Point(12, 97);
            this.txt_SmsText.Multiline = true;
            this.txt_SmsText.Name = "txt_SmsText";
            this.txt_SmsText.Size = new System.Drawing.Size(299, 332);
            this.txt_SmsText.TabIndex = 3;
            // 
            // lbl_Category
            // 
            this.lbl_Category.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Category.AutoSize = true;
            this.lbl_Category.Location = new System.Drawing.Point(409, 21);
            this.lbl_Category.Name = "lbl_Category";
            this.lbl_Category.Size = new System.Drawing.Size(63, 13);
            this.lbl_Category.TabIndex = 6;
            this.lbl_Category.Text = "";
            // 
            // list_Tags
            // 
            this.list_Tags.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_Tags.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.list_Tags.FullRowSelect = true;
            this.list_Tags.GridLines = true;
            this.list_Tags.HideSelection = false;
            this.list_Tags.Location = new System.Drawing.Point(317, 97);
            this.list_Tags.MultiSelect = false;
            this.list_Tags.Name = "list_Tags";
            this.list_Tags.RightToLeftLayout = true;
            this.list_Tags.Size = new System.Drawing.Size(157, 332);
            this.list_Tags.TabIndex = 2;
            this.list_Tags.UseCompatibleStateImageBehavior = false;
            this.list_Tags.View = System.Windows.Forms.View.Details;
            this.list_Tags.DoubleClick += new System.EventHandler(this.list_Tags_ItemDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 150;
            // 
            // chk_send_sms
            // 
            this.chk_send_sms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_send_sms.AutoSize = true;
            this.chk_send_sms.Location = new System.Drawing.Point(353, 74);
            this.chk_send_sms.Name = "chk_send_sms";
            this.chk_send_sms.Size = new System.Drawing.Size(116, 17);
            this.chk_send_sms.TabIndex = 1;
            this.chk_send_sms.Text = "";
            this.chk_send_sms.UseVisualStyleBackColor = true;
            // 
            // cmb_Template_Category
            // 
            this.cmb_Template_Category.AccessibleName = "";
            this.cmb_Template_Category.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_Template_Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Template_Category.FormattingEnabled = true;
            this.cmb_Template_Category.Location = new System.Drawing.Point(203, 18);
            this.cmb_Template_Category.Name = "cmb_Template_Category";
            this.cmb_Template_Category.Size = new System.Drawing.Size(200, 21);
            this.cmb_Template_Category.TabIndex = 4;
            this.cmb_Template_Category.SelectedIndexChanged += new System.EventHandler(this.cmb_Template_Category_SelectedIndexChanged);
            // 
            // SMSSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SMSSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(900, 500);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.grp_Settings.ResumeLayout(false);
            this.grp_Settings.PerformLayout();
            this.Text_Application_Box.ResumeLayout(false);
            this.Text_Application_Box.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox grp_Settings;
        private System.Windows.Forms.GroupBox Text_Application_Box;
        private System.Windows.Forms.CheckBox chk_enable;
        private System.Windows.Forms.CheckBox chk_newLine;
        private System.Windows.Forms.Button Button_Refresh;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label lbl_Link;
        private System.Windows.Forms.ComboBox cmb_Panels;
        private System.Windows.Forms.Label lbl_Panel;
        private System.Windows.Forms.Label lbl_SmsText;
        private System.Windows.Forms.TextBox txt_SmsText;
        private System.Windows.Forms.ListView list_Tags;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.CheckBox chk_send_sms;
        private System.Windows.Forms.Label lbl_Category;
        private System.Windows.Forms.ComboBox cmb_Template_Category;
        private System.Windows.Forms.TextBox txt_ApiKey;
        private System.Windows.Forms.TextBox txt_Password;
        private System.Windows.Forms.TextBox txt_UserName;
        private System.Windows.Forms.TextBox txt_Number;
        private System.Windows.Forms.Label lbl_ApiKey;
        private System.Windows.Forms.Label lbl_Password;
        private System.Windows.Forms.Label lbl_UserName;
        private System.Windows.Forms.Label lbl_Number;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button brnShowSMSCount;
        private System.Windows.Forms.Label lbl_connection;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
