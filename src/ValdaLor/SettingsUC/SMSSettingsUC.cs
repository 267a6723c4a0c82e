/*
 * Lets the user pick an SMS provider panel, enter its credentials and edit the message template of
 * each section, storing them in the static SMS settings and in TalveBex.AppConstants.SmsSections.
 * Init fills the boxes from SMS and either lists the cached panels or fetches them on a worker
 * thread, which tries one web service, falls back to a second, and reports status in
 * lbl_connection through CrossThread. Choosing a panel enables only the credential fields its Type
 * needs, and Save checks only the enabled fields before writing to SMS and calling SaveDB.
 * Switching template category first writes the edits back to the section being left, which
 * __sections_index tracks.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using EasyWS.ir.valdalor.product_sms;
using static ValdaLor.Classes.Constants;
using ValdaLor.Code;
using ValdaLor.Controls;
using ThreadSafeUI;


namespace ValdaLor.SettingsUC
{
    public partial class SMSSettings : UserControl
    {
        /// <summary>
        /// Lets PopulateComboBox call itself again through Invoke when it is reached from the
        /// panel-loading thread.
        /// </summary>
        delegate void PopulateComboBoxHandler(ComboBox cmb);
        
        public SMSSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Index of the section shown in the editor, or -1 before any category is picked; it tells
        /// the category handler which section gets the edited text back.
        /// </summary>
        int __sections_index = -1;

        #region فراخوانی‌ها

        /// <summary>
        /// Category names are added without clearing the list first, so each call adds the section
        /// names again.
        /// </summary>
        public void Init()
        {
            if (TalveBex.AppConstants.Software == Softwares.Diskette || TalveBex.AppConstants.Software == Softwares.Shift || TalveBex.AppConstants.Software == Softwares.Guard)
                Text_Application_Box.Visible = false;

            //--
            foreach (SMSSection s in TalveBex.AppConstants.SmsSections)
                cmb_Template_Category.Items.Add(s.Name);

            chk_enable.Checked = SMS.Enable;
            txt_Number.Text = SMS.TelNumber;
            txt_UserName.Text = SMS.UserName;
            txt_Password.Text = SMS.Password;
            txt_ApiKey.Text = SMS.ApiKey;

            // With no cached panels the list is fetched on a worker thread, and cmb_Panels is
            // filled only once the fetch succeeds.
            if (SMS.Panels.Count == 0)
                LoadPanelsList();
            else
                PopulateComboBox(cmb_Panels);
        }

        #endregion

        #region حالات کلیه

        private void Button_Refresh_Click(object sender, EventArgs e)
            => LoadPanelsList();

        private void button_Save_Click(object sender, EventArgs e)
        {
            // The selected index maps straight onto SMS.Panels, because PopulateComboBox adds one
            // item per panel in the same order.
            if (cmb_Panels.SelectedIndex == -1)
            {
                MessageBoxFa.Show("لطفا یک سامانه پیامک را انتخاب نمائید.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Only enabled fields are checked, so with a Type 2 panel an empty user name and
            // password still pass and are saved.
            if (txt_Number.Enabled && txt_Number.Text.Trim() == "")
            {
                MessageBoxFa.Show("لطفا شماره فرستنده پیامک را وارد نمائید.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (txt_UserName.Enabled && txt_UserName.Text.Trim() == "")
            {
                MessageBoxFa.Show("لطفا نام کاربری پیامک را وارد نمائید.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (txt_Password.Enabled && txt_Password.Text.Trim() == "")
            {
                MessageBoxFa.Show("لطفا کلمه عبور پیامک را وارد نمائید.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (txt_ApiKey.Enabled && txt_ApiKey.Text.Trim() == "")
            {
                MessageBoxFa.Show("لطفا کلید ای پی آی پیامک را وارد نمائید.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            SMS.Enable = chk_enable.Checked;
            SMS.PanelID = SMS.Panels[cmb_Panels.SelectedIndex].ID;
            SMS.TelNumber = txt_Number.Text;
            SMS.UserName = txt_UserName.Text;
            SMS.Password = txt_Password.Text;
            SMS.ApiKey = txt_ApiKey.Text;

            // The open section is also saved here, with CRLF turned into LF, which the category
            // handler reverses when it loads a section.
            if (cmb_Template_Category.SelectedIndex > -1)
            {
                TalveBex.AppConstants.SmsSections[cmb_Template_Category.SelectedIndex].AutoSend = chk_send_sms.Checked;
                TalveBex.AppConstants.SmsSections[cmb_Template_Category.SelectedIndex].Text = txt_SmsText.Text.Replace("\r\n", "\n");
            }

            SMS.SaveDB();
            MessageBoxFa.Show("تنظیمات پیامک با موفقیت ذخیره شد", "تایید", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Every credential field is first disabled and then enabled by panel Type: 1 gives number,
        /// user name and password; 2 gives number plus the shown API key; 3 gives all four; any
        /// other Type leaves all of them disabled.
        /// </summary>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_Number.Enabled = false;
            txt_UserName.Enabled = false;
            txt_Password.Enabled = false;
            txt_ApiKey.Visible = lbl_ApiKey.Visible = txt_ApiKey.Enabled = false;
            chk_newLine.Checked = false;
            if (cmb_Panels.SelectedIndex == -1)
            {
                linkLabel1.Text = "";
                return;
            }

            SMSPanel p = SMS.GetPanel(SMS.Panels[cmb_Panels.SelectedIndex].ID);
            linkLabel1.Text = p.RegisterLink;
            // chk_newLine is disabled in the designer, so it only shows whether the panel has a
            // separator.
            if (p.Separator != "") chk_newLine.Checked = true;
            switch (p.Type)
            {
                case 1:
                    txt_Number.Enabled = true;
                    txt_UserName.Enabled = true;
                    txt_Password.Enabled = true;
                    break;

                case 2:
                    txt_Number.Enabled = true;
                    lbl_ApiKey.Visible = txt_ApiKey.Visible = txt_ApiKey.Enabled = true;
                    break;

                case 3:
                    txt_Number.Enabled = true;
                    txt_UserName.Enabled = true;
                    txt_Password.Enabled = true;
                    lbl_ApiKey.Visible = txt_ApiKey.Visible = txt_ApiKey.Enabled = true;
                    break;
            }
        }

        private void LinkLabelLinksClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Any failure to open the link is ignored.
            if (linkLabel1.Text != "")
                try { System.Diagnostics.Process.Start(linkLabel1.Text); }
                catch { }
        }

        /// <summary>
        /// Type 1 asks one service and type 2 the other; any other value leaves data empty. Only
        /// exceptions from the web call reach LoadPanelsListThead and trigger the fallback; if
        /// SetPanelsData returns false, the red status is shown and nothing else is tried.
        /// </summary>
        bool GetData(int type)
        {
            string data = "";
            if (type == 1)
                data = new SMSWebService().GetPanels("SMS_SERVICE_CODE");
            else if (type == 2)
                data = new EasyWS.ir.valdalors_sms.SMSWebService().GetPanels("SMS_SERVICE_CODE");

            if (!SMS.SetPanelsData(data))
            {
                CrossThread.SetForeColor(lbl_connection, Color.Red);
                CrossThread.SetText(lbl_connection, "خطا در دریافت اطلاعات");
                return false;
            }
            else
            {
                PopulateComboBox(cmb_Panels);
                SMS.SaveDB();

                CrossThread.SetForeColor(lbl_connection, Color.Green);
                CrossThread.SetText(lbl_connection, "اتصال برقرار است");
                return true;
            }
        }

        void LoadPanelsList()
        {
            Thread td = new Thread(LoadPanelsListThead);
            td.Start();
        }
        /// <summary>
        /// Setting SelectedIndex raises ComboBox_SelectedIndexChanged, which sets the link and
        /// field states; if no panel ID matches SMS.PanelID, nothing is selected and Save refuses
        /// until the user picks one.
        /// </summary>
        void PopulateComboBox(ComboBox cmb)
        {
            if (this.InvokeRequired)
            {
                PopulateComboBoxHandler d = PopulateComboBox;
                this.Invoke(d, new object[] { cmb });
            }
            else
            {
                linkLabel1.Text = "";
                cmb.Items.Clear();
                for (int i = 0; i < SMS.Panels.Count; i++)
                {
                    cmb.Items.Add(SMS.Panels[i].Provider);
                    if (SMS.Panels[i].ID == SMS.PanelID)
                    cmb.SelectedIndex = i;
                }
            }
        }

        #endregion

        #region متن پیامک

        // نام سکشن مد نظر
        private void cmb_Template_Category_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the checkbox and text of the previous section before the controls are
            // reloaded.
            if (__sections_index > -1)
            {
                TalveBex.AppConstants.SmsSections[__sections_index].AutoSend = chk_send_sms.Checked;
                TalveBex.AppConstants.SmsSections[__sections_index].Text = txt_SmsText.Text.Replace("\r\n", "\n");
            }
            __sections_index = cmb_Template_Category.SelectedIndex;

            bool r = (cmb_Template_Category.SelectedIndex > -1);
            list_Tags.Enabled = txt_SmsText.Enabled = chk_send_sms.Enabled = r;
            SMSSection p = TalveBex.AppConstants.SmsSections[this.cmb_Template_Category.SelectedIndex];
            chk_send_sms.Checked = p.AutoSend;
            // LF is turned into CRLF so the multiline box shows the stored line breaks.
            txt_SmsText.Text = p.Text.Replace("\n", "\r\n");
            list_Tags.Items.Clear();
            foreach (int k in p.Keywords)
            {
                // The display name comes from SMS.SMSKeywords, and Tag keeps the keyword key.
                ListViewItem it = new ListViewItem(new string[] { SMS.SMSKeywords[k] }) { Tag = k };
                list_Tags.Items.Add(it);
            }
        }

        private void list_Tags_ItemDoubleClick(object sender, EventArgs e)
        {
            // MultiSelect is off, so the first selected item is the only one.
            string pp = "{" + list_Tags.SelectedItems[0].Text + ":15}";

            // Inserts at the caret without replacing any selection. For example, with text "Hi "
            // and caret 3, the tag Name gives "{Name:15}" of 9 characters, so the text becomes "Hi
            // {Name:15}" and the caret moves to 12.
            int pos = txt_SmsText.SelectionStart;
            string tmp = txt_SmsText.Text.Substring(0, pos);
            tmp += pp;
            tmp += txt_SmsText.Text.Substring(pos);
            txt_SmsText.Text = tmp;

            txt_SmsText.SelectionStart = pos + pp.Length;
            txt_SmsText.Focus();
        }

        private void brnShowSMSCount_Click(object sender, EventArgs e)
        {
            MessageBoxFa.Show("در بخش متن پیامک می توانید از متغیر های زیر استفاده نمایید.\n {t} \tساعت فعلی تبلور ذهن در رایانه\n {d} \tتاریخ فعلی تبلور ذهن در رایانه\n {sd} \tنام فروشنده\n {N:x} \tاطلاعات متغیر در زبان اسمبلی بکار برده شده است برای مثال {N:8} به معنی نام مشتری می باشد", "تایید", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        #endregion


        /// <summary>
        /// Runs on the worker thread; the second service is tried only if the first one throws.
        /// </summary>
        private void LoadPanelsListThead()
        {
            try
            {
                GetData(1);
            }
            catch
            {
                try
                {
                    GetData(2);
                }
                catch
                {
                    // When both calls throw, an internet check chooses between a site error and a
                    // no-connection message.
                    bool inter = ValdaLor.Code.Utils.IsConnectedtoInternet();

                    CrossThread.SetForeColor(lbl_connection, Color.Red);
                    CrossThread.SetText(lbl_connection, inter ? "خطا در اردتباط با سایت" : "عدم دسترسی به اینترنت");
                }
            }
        }
    }
}
