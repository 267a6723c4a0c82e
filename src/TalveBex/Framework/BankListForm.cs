/*
 * Shows the bank accounts in table t_banks in a list whose rows and columns depend on the software
 * edition. From that list the user can add, edit or delete an account, mark one as default, clear
 * the description flag or open the ledger report. The constructor fixes the columns and button
 * visibility, then Form_Load and every Form_Activated call List_Show. List_Show re-queries the
 * table, rebuilds the items cache and SumPrice, and disables the row buttons. Search then filters
 * only that cache, with no database access, so every action that changes data calls List_Show
 * again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Framework
{
    public partial class BankListForm : LocalForm
    {
        /// <summary>
        /// Access rights looked up by this form's Name; every add, edit, delete and flag action
        /// checks it before doing anything.
        /// </summary>
        private UserAccess ua;
        /// <summary>
        /// Total of b_price over the rows loaded by the last List_Show; Search reuses it when the
        /// filter is empty instead of adding the amounts again.
        /// </summary>
        private double SumPrice;
        /// <summary>
        /// Every row built by the last List_Show, including rows hidden by the current filter;
        /// Search refills the visible list from here.
        /// </summary>
        List<ListViewItem> items = new List<ListViewItem>();

        public BankListForm()
        {
            InitializeComponent();

            // Name is set by InitializeComponent, so this lookup must come after it.
            ua = UserAccess.GetFromTag(Name);
            ControlTools.SetFormFont(this);
            // A setting of 1 passes the main toolbar to SetToolStripImage; other values keep the
            // designer images.
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(toolToolStrip);

            //-----------حسابداری حسابهای بانکی پایانه فروشگاهی را حسابها تنظیم حسابداری در نشان نده-----------//
            if (TalveBex.AppConstants.Software == Constants.Softwares.Bourse)
            {
                Text = resxTalveBex.POSPayment_BankListForm_Form_Title_;
                bankHelpToolStripButton.Visible = false;
                // Removes the fourth column, so List_Show sizes each row to 7 cells instead of 8.
                // This must happen before the first List_Show, which fills cells by position.
                tBanksPOSListView.Columns.RemoveAt(3);
            }
            // Check and Bourse editions hide the ledger button; later code that enables it does
            // not make it visible again.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Check || TalveBex.AppConstants.Software == Constants.Softwares.Bourse)
                print_ToolStripButton.Visible = false;

            // Passed by ref, so the helper may replace the list reference the form holds.
            Utils.EditListViewCurrency(ref tBanksPOSListView);

            //---------دسترسی به حسابداری شرکت فعال نمی باشد---------//
            if (!UserAccess.GetFromTag("BankAddForm").HasAccess(AccessRules.View, false))
                print_ToolStripButton.Enabled = print_ToolStripButton.Visible = false;
        } //BankListForm constructor.

        //-------بر اساس نحوه نمایش لیست حسابهای بانکی پایانه فروشگاهی سطر ها نمایش داده میشوند-------//
        private void Form_Load(object sender, EventArgs e)
        {
            // The star becomes image index 0, which List_Show gives to rows whose project is AL;
            // it is added here so it exists before the first load.
            imageList.Images.Add("Default", Properties.Resources.star);
            List_Show();
        } //Form_Load event.

        //-------لیست حسابهای بانکی پایانه فروشگاهی را نمایش میدهد-------//
        private void List_Show()
        {
            // Both the visible list and the cache are emptied so a reload never keeps rows from an
            // earlier query.
            tBanksPOSListView.Items.Clear();
            items.Clear();

            Utils.OpenConnection();
            // WHERE 1=1 lets each optional filter below simply append its own AND clause.
            string strSql = "SELECT b_id, [project], b_title, bank_title, b_price, " +
                            "date, time, [des], [evid], voice," +
                            "b_true, b_merchant FROM t_banks WHERE 1=1 ";

            // Outside the Finance and Loan editions only AC and IN project rows are listed.
            if (TalveBex.AppConstants.Software != Constants.Softwares.Finance &&
                TalveBex.AppConstants.Software != Constants.Softwares.Loan)
                strSql += "AND (project='AC' OR project='IN') ";
            //---------نسخه چک نباشد---------//
            if (TalveBex.AppConstants.Software != Constants.Softwares.Check)
                strSql += "AND (bank_title<>'" + "چک" + "') ";
            // Loan and AS editions keep only rows with b_merchant set; AS also drops rows whose
            // b_true is set.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Loan ||
                TalveBex.AppConstants.Software == Constants.Softwares.AS)
                strSql += "AND b_merchant='True' ";
            if (TalveBex.AppConstants.Software == Constants.Softwares.AS)
                strSql += "AND b_true='False' ";
            strSql += "Order By project, bank, b_id";
            // Bourse replaces the whole statement, so none of the filters above apply to it, and
            // it selects all columns because the loop reads the true field.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Bourse)
                strSql = "Select * from t_banks WHERE true=1 AND (project='AC' OR project='IN') Order by project,bank,b_title";

            SumPrice = 0;
            OleDbCommand com = new OleDbCommand(strSql, TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader rdr = com.ExecuteReader();
            while (rdr.Read())
            {
                // Bourse rows whose true field reads False are skipped and never reach the cache
                // or the total.
                if (TalveBex.AppConstants.Software == Constants.Softwares.Bourse && rdr["true"].ToString() == "False")
                    continue;
                double billPrice = double.Parse(rdr["b_price"].ToString());
                double billtPrice = double.Parse(rdr["b_price"].ToString());
                int i = 1;

                // Cell 0 stays null for the icon column. Example: with 8 columns, i runs 1 to 7
                // and ends at 8; in Bourse, where the column is removed and its cell skipped, it
                // ends at 7.
                string[] subItems = new string[tBanksPOSListView.Columns.Count];
                subItems[i++] = rdr["b_title"].ToString();
                subItems[i++] = Utils.ToNumberStringList(billtPrice, true);
                if (TalveBex.AppConstants.Software != Constants.Softwares.Bourse)
                    subItems[i++] = Utils.ToNumberStringList(billPrice, true);
                subItems[i++] = rdr["bank_title"].ToString();
                subItems[i++] = rdr["date"].ToString();
                subItems[i++] = rdr["time"].ToString();
                // Line breaks in the description become "/ " so the text fits on one list row.
                subItems[i++] = rdr["des"].ToString().Replace(Environment.NewLine, "/ ");

                ListViewItem lvi = new ListViewItem(subItems);
                // The b_id kept in Tag is the key that edit, delete, flag and ledger actions read
                // back from the selected row.
                lvi.Tag = (int)rdr["b_id"];
                if (rdr["project"].ToString() == "AL") lvi.ImageIndex = 0;
                // Rows with b_true false are grayed. List_SelectedIndexChanged checks this color,
                // not the database, to decide whether the ledger may open.
                if (!(bool)rdr["b_true"]) lvi.BackColor = System.Drawing.Color.Silver;

                items.Add(lvi);
                tBanksPOSListView.Items.Add(lvi);
                SumPrice += billtPrice;
            }
            rdr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // The total added from b_price is shown with the currency label.
            sum_ToolStripStatusLabel.Text = "مجموع : " + Utils.ToNumberStringList(SumPrice, true) + " " + CurrencyLabel.Currency;
            count_ToolStripStatusLabel.Text = tBanksPOSListView.Items.Count.ToString();
            // The list was rebuilt with nothing selected, so every row action starts disabled
            // until a row is chosen.
            edit_ToolStripButton.Enabled = del_ToolStripButton.Enabled = 
               show_ToolStripButton.Enabled = print_ToolStripButton.Enabled = default_ToolStripButton.Enabled = false;

            // Reapplies the current filter so a reload does not drop what the user typed.
            if (!string.IsNullOrEmpty(find_ToolStripTextBox.Text))
                Search();

            // Columns are auto-sized unless the AutoSizeList setting is 2.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(tBanksPOSListView);
        } //List_Show function.

        //-------هر بار که سطر انتخاب شده تغییر کند رویدادمربوط به آن فراخوانی می شود---------//
        private void List_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tBanksPOSListView.SelectedItems.Count > 0)
            {
                edit_ToolStripButton.Enabled = del_ToolStripButton.Enabled = show_ToolStripButton.Enabled = default_ToolStripButton.Enabled = true;
                // The ledger action is enabled only for rows not grayed, that is, rows whose
                // b_true was set.
                if (tBanksPOSListView.SelectedItems[0].BackColor != System.Drawing.Color.Silver)
                    print_ToolStripButton.Enabled = true;
            }
            else
                edit_ToolStripButton.Enabled = print_ToolStripButton.Enabled = del_ToolStripButton.Enabled = show_ToolStripButton.Enabled = default_ToolStripButton.Enabled = false;
        } //List_SelectedIndexChanged event.

        //-------بر روی ستون کلیک شود لیست وابسته به آن مرتب می شود---------//
        private void List_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The first click creates the comparer; later clicks hand the new column to the same
            // one rather than replacing it, and the cast assumes no other sorter type was set.
            if (tBanksPOSListView.ListViewItemSorter == null)
                tBanksPOSListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer)(tBanksPOSListView.ListViewItemSorter)).UpdateComparer(e.Column);
            tBanksPOSListView.Sort();
        } //List_ColumnClick event.

        //-------پنجره حسابهای بانکی پایانه فروشگاهی را با هدف افزودن باز میکند---------//
        private void Add_Click(object sender, EventArgs e)
        {
            // The access check runs first, and on refusal nothing opens; -1 asks BankAddForm for a
            // new account.
            if (!ua.HasAccess(AccessRules.Add, true)) return;
            BankAddForm f = new BankAddForm(-1);
            if (f.ShowDialog() == DialogResult.OK)
                List_Show();
        } //Add_Click event.

        //-------پنجره حسابهای بانکی پایانه فروشگاهی را با هدف ویرایش باز میکند---------//
        private void Edit_Click(object sender, EventArgs e)
        {
            if (!ua.HasAccess(AccessRules.Edit, true)) return;
            // Reached from the button, a double-click or Ctrl+E; each route needs a selected row,
            // since SelectedItems[0] is read directly.
            BankAddForm f = new BankAddForm((int)tBanksPOSListView.SelectedItems[0].Tag);
            if (f.ShowDialog() == DialogResult.OK)
                List_Show();
        } //Edit_Click event.

        //-------لیست حسابهای بانکی پایانه فروشگاهی انتخاب شده حذف میشوند---------//
        private void Del_Click(object sender, EventArgs e)
        {
            if (!ua.HasAccess(AccessRules.Delete, true)) return;
            int id = (int)tBanksPOSListView.SelectedItems[0].Tag;
            // Deletion goes on only when no receipt or payment names the account; otherwise the
            // method returns with no prompt.
            if (TalveBex.Common.SqlHelper.IsReferenced("Finance_Income", "Finance_Income_BankID", id) || TalveBex.Common.SqlHelper.IsReferenced("Finance_Outcome", "Finance_Outcome_BankID", id)) return;        // بررسی شود اسناد حسابدارای حسابداری استفاده نشده باشد

            // The row is deleted only after the user answers Yes, and the list is then reloaded
            // from the database.
            if (MessageBoxFa.Show(resxTalveBex.Message_BankSelect_Del, resxCheck.Message_Title, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                (new OleDbCommand("DELETE from t_banks where b_id=" + id, TalveBex.Common.SqlHelper.Connection)).ExecuteNonQuery();
                TalveBex.Common.SqlHelper.Connection.Close();
                List_Show();
            }
        } //Del_Click event.

        //-------لیست جستجو میشود و نتیجه در لیست حسابهای بانکی پایانه فروشگاهی نمایش داده میشود---------//
        private void Search_Click(object sender, EventArgs e) 
        {
            Search();
        } //Search_Click event.

        /// <summary>
        /// Filters the cached rows by the search text and recomputes the count and total for what
        /// remains.
        /// </summary>
        private void Search()
        {
            double sumPrice = 0, price = 0;
            // Clearing first matters: a ListViewItem can belong to only one ListView at a time, so
            // the cached items must leave the list before they are added again.
            tBanksPOSListView.Items.Clear();
            // The search text and each cell are passed through the same NormalizeText, so matching
            // is done on the normalized forms.
            var s = Utilities.DateTools.NormalizeText(find_ToolStripTextBox.Text);
            if (string.IsNullOrEmpty(s))
            {
                tBanksPOSListView.Items.AddRange(items.ToArray());
                sumPrice = SumPrice;
            }
            else
            {
                foreach (var i in items)
                {
                    // A row matches when any of its cells contains the text; the break after the
                    // first hit adds the row and its amount only once.
                    for (int j = 0; j < i.SubItems.Count; j++)
                        if (Utilities.DateTools.NormalizeText(i.SubItems[j].Text).Contains(s))
                        {
                            tBanksPOSListView.Items.Add(i);

                            // Adds the amount column's text when it parses. Otherwise, if it
                            // contains a minus sign, all hyphens are removed and the rest is
                            // subtracted; a text such as "500-" takes 500 off the total.
                            if (double.TryParse(i.SubItems[2].Text, out price))
                                sumPrice += price;
                            else if (i.SubItems[2].Text.Contains("-") && double.TryParse(i.SubItems[2].Text.Replace("-", ""), out price))
                                sumPrice -= price;

                            break;
                        }
                }
            }
            sum_ToolStripStatusLabel.Text = "مجموع : " + Utils.ToNumberStringList(sumPrice, true) + " " + CurrencyLabel.Currency;

            count_ToolStripStatusLabel.Text = tBanksPOSListView.Items.Count.ToString();
            // Rebuilding the list clears the selection, so the row buttons are disabled again.
            edit_ToolStripButton.Enabled = del_ToolStripButton.Enabled = 
                show_ToolStripButton.Enabled = print_ToolStripButton.Enabled = default_ToolStripButton.Enabled = false;
        }

        //-------لیست مجددا نمایش داده میشود و عبارت جستجو حذف میگردد---------//
        private void Refresh_Click(object sender, EventArgs e)
        {
            List_Show();
            // Clearing the box after the reload fires TextChanged, and Search then shows every
            // cached row.
            find_ToolStripTextBox.Text = ""; 
        } //Refresh_Click event.

        //-------روش هایی جهت فرا خوانی پنجره های مجاز و یا فعال سازی کنترل های مقتضی---------//
        private void List_KeyDown(object sender, KeyEventArgs e)
        {
            // Clearing the box first triggers Search on the old cache; List_Show then reloads with
            // an empty filter. KeyPreview lets the form receive these keys while the list has
            // focus.
            if (e.KeyCode == Keys.F5)
            {
                find_ToolStripTextBox.Text = "";
                List_Show();
            }
            else if (e.Control && e.KeyCode == Keys.N)
                Add_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.F)
                find_ToolStripTextBox.Focus();

            // These shortcuts act on SelectedItems[0], so they run only when a row is selected.
            // Ctrl+R also requires the ledger button to be both enabled and visible.
            if (tBanksPOSListView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                    Edit_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.D)
                    Del_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.Y)
                    Show_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.M)
                    Print_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.R && print_ToolStripButton.Enabled && print_ToolStripButton.Visible)
                    Print_Receipt_Click(sender, e);
            }
        } //KeyDown event.

        /// <summary>
        /// Every activation re-queries the table, including each return from the modal dialogs.
        /// </summary>
        private void Form_Activated(object sender, EventArgs e)
        {
            List_Show();
        }

        //-------راهنمای برنامه نشان داده میشود---------//
        private void Help_Click(object sender, EventArgs e)
        {
            new Help.BankHelpForm().ShowDialog();
        } //Help_Click event.

        /// <summary>
        /// Wired to the default button and Ctrl+M; it marks the selected account as the default.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            if (!ua.HasAccess(AccessRules.Edit, true)) return;
            int Bid = (int)tBanksPOSListView.SelectedItems[0].Tag;

            Utils.OpenConnection();
            // Clearing user_des on every row before setting the chosen one leaves at most one row
            // holding '1'.
            TalveBex.Common.SqlHelper.ExecuteNonQuery("update t_banks set user_des=''");
            TalveBex.Common.SqlHelper.ExecuteNonQuery("update t_banks set user_des='1' where b_id=" + Bid.ToString());
            TalveBex.Common.SqlHelper.Connection.Close();

            List_Show();
        } //Print_Click event.

        private void Show_Click(object sender, EventArgs e)
        {
            //---------حسابهای بانکی موقت قابل ویرایش یا حذف نمی باشند---------//
            if (!ua.HasAccess(AccessRules.Edit, true)) return;
            // Id 0 always gets a message instead of an update. In Bourse, id 1 does too; any other
            // id has its user_des cleared.
            int billID = (int)tBanksPOSListView.SelectedItems[0].Tag;
            if (billID == 0)
            {
                MessageBoxFa.Show(resxTalveBex.POSPayment_BankListForm_Show, resxCheck.Message_Title, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return;
            }

            if (TalveBex.AppConstants.Software == Constants.Softwares.Bourse && billID == 1)
            {
                MessageBoxFa.Show(resxTalveBex.Message_Bank_DE_Show, resxCheck.Message_Title, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return;
            }
            Utils.OpenConnection();
            TalveBex.Common.SqlHelper.ExecuteNonQuery("update t_banks set user_des='' where b_id=" + billID);
            TalveBex.Common.SqlHelper.Connection.Close();
            
            List_Show(); // Lists
        }

        /// <summary>
        /// Hides or shows the main toolbar and swaps the arrow image to match.
        /// </summary>
        private void Tools_Show_Click(object sender, EventArgs e)
        {
            if (toolToolStrip.Visible == true)
            {
                toolToolStrip.Visible = false;
                toolstrip_toolStripButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                toolToolStrip.Visible = true;
                toolstrip_toolStripButton.Image = Properties.Resources.up_1_16;
            }
        } //Tools_Show_Click event.

        private void autosize_toolStripButton_Click(object sender, EventArgs e)
        {
            ValdaLor.Classes.ControlTools.ListAutoSizeColumns(tBanksPOSListView);
        } //autosize_toolStripButton_Click event.

        //-------پنجره مربوط به دفتر کل نشان داده میشود---------//
        private void Print_Receipt_Click(object sender, EventArgs e)
        {
            // Opens the ledger report for the selected b_id as a non-modal child of this form's
            // MDI parent.
            var f = new Dafater.DaftarMHReportForm((int)tBanksPOSListView.SelectedItems[0].Tag) { MdiParent = ParentForm };
            f.Show();
        } //Print_Receipt_Click event.
    } //BankListForm class.
} //TalveBex.Framework namespace.
