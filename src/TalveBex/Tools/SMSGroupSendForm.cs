/*
 * Loads each person with a non-empty mobile into a checkable list, lets the user tick rows, and on
 * send builds one message per ticked row from the single text, passing the batch to SMSSendingForm
 * as a modal dialog. Column 0 holds the name and column 1 the mobile, and btnSend_Click reads them
 * back by those indexes.
 */
namespace TalveBex.Tools
{
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Windows.Forms;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;

    /// <summary>
    /// ارسال گروهی پیامک: یک متن به همه اشخاص انتخاب شده که تلفن همراه دارند؛ ارسال در SMSSendingForm
    /// </summary>
    public partial class SMSGroupSendForm : LocalForm
    {
        public SMSGroupSendForm()
        {
            this.InitializeComponent();
        }

        private void SMSGroupSendForm_Load(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT PersonName, PersonFamily, PersonMobile FROM Person WHERE PersonMobile <> '' ORDER BY PersonName", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                // Trim drops the joining space when the family part is empty, so "Ali" plus ""
                // shows as "Ali".
                ListViewItem item = new ListViewItem(new string[] { (reader["PersonName"].ToString() + " " + reader["PersonFamily"].ToString()).Trim(), reader["PersonMobile"].ToString().Trim() });
                this.lvPersons.Items.Add(item);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.lvPersons.Items)
            {
                // Every row follows the box, so unticking it also clears rows picked by hand.
                item.Checked = this.chkAll.Checked;
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Only blank input is rejected; the untrimmed text is what gets sent.
            if (this.txtMessage.Text.Trim() == "")
            {
                MessageBoxFa.Show("متن پیامک را وارد کنید", "توجه");
                return;
            }
            List<SMSMessage> messages = new List<SMSMessage>();
            foreach (ListViewItem item in this.lvPersons.CheckedItems)
            {
                messages.Add(new SMSMessage(item.SubItems[0].Text, item.SubItems[1].Text, this.txtMessage.Text));
            }
            // Reached when text exists but no row is ticked.
            if (messages.Count == 0)
            {
                MessageBoxFa.Show("هیچ شخصی انتخاب نشده است", "توجه");
                return;
            }
            new SMSSendingForm(messages).ShowDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
