/*
 * Reads a list of fees from an XML file into lvFees and writes them to feeinfo through the shared
 * connection. Read stores each title as the item's text and its amount as the item's Tag, and
 * btnOK_Click reads both back, so the list view is the only state passed from loading to saving.
 * The insert branch runs only when the update by title changed no row.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Xml;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Framework
{
    /// <summary>
    /// Loads the income fees from FeeLoad.XML (the Update folder first, then the working
    /// directory), as the other load forms read their lists, and saves them into feeinfo: a fee
    /// whose title is already there gets the new amount, any other is added.
    /// </summary>
    public partial class FeeLoadForm : LocalForm
    {
        public FeeLoadForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Clearing first keeps a repeated load from adding the same fees twice.
            lvFees.Items.Clear();
            try
            {
                Read("Update\\FeeLoad.XML");
            }
            catch
            {
                try
                {
                    Read("FeeLoad.XML");
                }
                catch
                {
                    MessageBoxFa.Show("خطا در دسترسی به لیست بارگیری.\n " + "فایل یافت نشد.", "خطا در دسترسی به لیست بارگیری.", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                }
            }
        }

        /// <summary>
        /// Each Fee element of the root holds the title and then the amount.
        /// </summary>
        private void Read(string fileName)
        {
            XmlTextReader textReader = new XmlTextReader(fileName);
            // With no resolver on the reader or the document, external references in the file are
            // not fetched.
            textReader.XmlResolver = null;
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.Load(textReader);
            textReader.Close();
            foreach (XmlNode node in document.DocumentElement.ChildNodes)
            {
                if (node.Name != "Fee")
                    continue;
                // A Fee element with fewer than two children, or an amount that double.Parse
                // rejects, throws here, and btnLoad_Click then falls back to the next file or
                // shows the error.
                string title = node.ChildNodes[0].InnerText;
                double amount = double.Parse(node.ChildNodes[1].InnerText);
                // The shown text is rounded by n0 with the current culture's group separator, for
                // example 1500.6 becomes 1,501, while Tag keeps the exact amount that the save
                // writes.
                ListViewItem lvi = new ListViewItem(new string[] { title, amount.ToString("n0") });
                lvi.Tag = amount;
                lvFees.Items.Add(lvi);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lvFees.Items.Count == 0)
            {
                MessageBoxFa.Show("تعرفه ای برای درج بارگیری نشده است", "عدم بارگیری", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            Utils.OpenConnection();
            foreach (ListViewItem lvi in lvFees.Items)
            {
                OleDbCommand cmd = new OleDbCommand("update feeinfo set fee_amount=? where fee_type=?", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("p1", (double)lvi.Tag);
                cmd.Parameters.AddWithValue("p2", lvi.Text);
                // ExecuteNonQuery returns the number of rows changed, so any count above zero
                // means the title already existed.
                if (cmd.ExecuteNonQuery() > 0)
                    continue;
                int fid = 1;
                try
                {
                    // For example, a highest fee_id of 12 gives 13; on an empty table the result
                    // is DBNull, the cast throws and fid stays 1.
                    fid = (int)new OleDbCommand("select max(fee_id) from feeinfo", TalveBex.Common.SqlHelper.Connection).ExecuteScalar() + 1;
                }
                catch { }
                // The same seven columns, in the table's order, as FeeAddForm writes an income fee.
                cmd = new OleDbCommand("insert into feeinfo values (?, ?, ?, ?, ?, ?, ?)", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("p1", fid);
                cmd.Parameters.AddWithValue("p2", lvi.Text);
                cmd.Parameters.AddWithValue("p3", (double)lvi.Tag);
                cmd.Parameters.AddWithValue("p4", true);
                cmd.Parameters.AddWithValue("p5", false);
                cmd.Parameters.AddWithValue("p6", true);
                cmd.Parameters.AddWithValue("p7", 0);
                cmd.ExecuteNonQuery();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
