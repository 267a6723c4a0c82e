/*
 * Reads every account in t_banks into the list view, ordered by project, bank and id, and totals
 * their opening balances in the status bar. LoadList builds each row once and keeps it in _items
 * as well as in the view. The search box then refills the view from that cached list without
 * querying again. Load and refresh both go through LoadList, which reapplies any search text at
 * its end.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace TalveBex.Tools
{
    /// <summary>
    /// Every bank account of t_banks, of all projects, read only with a search box; the
    /// accounts are added and edited in BankListForm.
    /// </summary>
    public partial class AllBankListForm : LocalForm
    {
        /// <summary>
        /// Rows from the last load; the view holds a filtered subset of these same objects.
        /// </summary>
        private readonly List<ListViewItem> _items = new List<ListViewItem>();

        public AllBankListForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            Utils.EditListViewCurrency(ref lvBanks);
        }

        private void AllBankListForm_Load(object sender, EventArgs e)
        {
            LoadList();
        }

        private void LoadList()
        {
            lvBanks.Items.Clear();
            _items.Clear();
            double sum = 0;
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT b_id, project, b_title, bank_title, bank, b_price, des FROM t_banks ORDER BY project, bank, b_id", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                double price = 0;
                // A b_price that does not parse counts as 0, so prices 1000, x and 250 give a sum
                // of 1250.
                double.TryParse(reader["b_price"].ToString(), out price);
                sum += price;
                var item = new ListViewItem(new string[]
                {
                    reader["b_title"].ToString(),
                    reader["bank_title"].ToString(),
                    reader["bank"].ToString(),
                    reader["project"].ToString(),
                    Utils.ToNumberStringList(price, true),
                    reader["des"].ToString()
                }) { Tag = Convert.ToInt32(reader["b_id"]) };
                _items.Add(item);
                lvBanks.Items.Add(item);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            lblCount.Text = lvBanks.Items.Count.ToString();
            lblSum.Text = Utils.ToNumberStringList(sum, true);
            // Reapplies the current filter after a reload; the sum label still shows the total of
            // all accounts.
            if (txtSearch.Text != "")
                txtSearch_TextChanged(null, null);
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(lvBanks);
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            lvBanks.Items.Clear();
            string text = txtSearch.Text.PersianString();
            foreach (ListViewItem item in _items)
            {
                // An item is shown if any of its columns contains the text once both have passed
                // through PersianString. The break adds the item only once, and empty text matches
                // every item.
                for (int i = 0; i < item.SubItems.Count; i++)
                {
                    if (item.SubItems[i].Text.PersianString().Contains(text))
                    {
                        lvBanks.Items.Add(item);
                        break;
                    }
                }
            }
            lblCount.Text = lvBanks.Items.Count.ToString();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadList();
        }
    }
}
