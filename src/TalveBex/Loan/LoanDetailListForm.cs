/*
 * Lists loan instalment rows, filters and totals them, and runs collect, waive, reopen, edit, pay,
 * print and SMS actions on the selected rows. The constructor stores an optional loan-person id
 * and names; Load fills the person and loan-type combos and calls LoadList, which rebuilds
 * allItems and the view from one joined query. FilterList then narrows the view from allItems
 * without touching the database. Each action reads the LDID kept in a row's Tag and the status
 * text in column 4, writes to the database, and calls LoadList again, which clears the selection
 * and disables every action button.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Classes;
using TalveBex.Report;

namespace TalveBex.Loan
{
    public partial class LoanDetailListForm : LocalForm
    {
        /// <summary>
        /// lpID of 0 means the list is not tied to one loan person; pName and lName are only used
        /// at load to preset the person and loan-type combos.
        /// </summary>
        public LoanDetailListForm(int lpID, string pName, string lName)
        {
            InitializeComponent();

            // The access rules are looked up by the form's Name, so they depend on the Name set in
            // the designer.
            this.userAccess = UserAccess.GetFromTag(this.Name);

            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(this.mainToolStrip);
            }
            Utils.EditListViewCurrency(ref this.loanDetailListView);

            // In network mode the delay button is hidden, and the Ctrl+S shortcut in
            // LoanDetailListForm_KeyDown checks the same flag, so neither path can run the delay
            // action.
            if (TalveBex.Common.SqlHelper.IsNetwork)
            {
                this.delayButton.Visible = false;
            }

            this.loanPersonId = lpID;
            this.personName = pName;
            this.loanTypeName = lName;
        }

        UserAccess userAccess;
        /// <summary>
        /// Holds every row from the last LoadList, while the list view may show only the subset
        /// that matches the search text.
        /// </summary>
        List<ListViewItem> allItems = new List<ListViewItem>();
        string personName = "", loanTypeName = "";
        int loanPersonId;
        /// <summary>
        /// Reused on every SMS send and cleared at the start of smsButton_Click.
        /// </summary>
        List<SMSMessage> smsMessages = new List<SMSMessage>();

        private void LoanDetailListForm_Load(object a, EventArgs c)
        {
            // Index 0 of the status combo adds no PayDate condition in LoadList, and index 0 of
            // the period combo leaves the dates set below unchanged.
            this.statusComboBox.SelectedIndex = 0;
            this.periodComboBox.SelectedIndex = 0;
            // The default window runs from one month before today up to today.
            this.fromDate.Value = DateTime.Today.AddMonths(-1);
            this.toDate.Value = DateTime.Today;
            if (Utils.DisplayData.DateLanguage == 1)
            {
                this.fromDate.UsePersianFormat = false;
                this.toDate.UsePersianFormat = false;
            }

            Utils.OpenConnection();

            // When PersonSeparation is 2 the extra condition keeps only people whose JobTypeID is
            // not 0; otherwise s stays empty and the query is unchanged.
            string s = "";
            if (Utils.DisplayData.PersonSeparation == 2)
            {
                s = " And Person.JobTypeID<>0 ";
            }

            // The " - " entry with Id 0 sits at index 0, and LoadList adds a filter only when
            // SelectedIndex is greater than 0, so this entry means no filter.
            ComboItem ls = new ComboItem();
            ls.Text = " - ";
            ls.Id = 0;
            this.personComboBox.Items.Add(ls);
            OleDbDataReader r = new OleDbCommand("SELECT LoanPerson.[PersonID], [FirstName]+' '+[LastName] AS Name, MobileNo" +
                " FROM LoanPerson INNER JOIN Person ON LoanPerson.PersonID=Person.PersonID WHERE LoanTypeID<>0" + s + " ORDER BY [Name]", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (r.Read())
            {
                ls = new ComboItem();
                ls.Id = (int)r["PersonID"];
                ls.Text = r["Name"].ToString();
                // The mobile number is appended only when ShowMobile is 2 and the number is not
                // empty, for example "Name - 0912...".
                if (Utils.DisplayData.ShowMobile == 2 && r["MobileNo"].ToString() != "")
                {
                    ls.Text += " - " + r["MobileNo"].ToString();
                }
                this.personComboBox.Items.Add(ls);
            }
            // The reader is closed before the next command runs on the same connection.
            r.Close();

            ls = new ComboItem();
            ls.Text = " - ";
            ls.Id = 0;
            this.loanTypeComboBox.Items.Add(ls);
            r = new OleDbCommand("SELECT * FROM LoanType WHERE LoanTypeID<>0 ORDER BY [LoanType]", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (r.Read())
            {
                ls = new ComboItem();
                ls.Text = r["LoanType"].ToString();
                ls.Id = (int)r["TypeID"];
                this.loanTypeComboBox.Items.Add(ls);
            }
            r.Close();

            TalveBex.Common.SqlHelper.Connection.Close();

            // A form opened for one loan person selects period index 7 and presets both combos by
            // text; otherwise both combos start on their " - " entry.
            if (this.loanPersonId != 0)
            {
                this.periodComboBox.SelectedIndex = 7;
                this.personComboBox.Text = this.personName;
                this.loanTypeComboBox.Text = this.loanTypeName;
            }
            else
            {
                this.loanTypeComboBox.SelectedIndex = this.personComboBox.SelectedIndex = 0;
            }

            // Runs after both combos are filled, so LoadList reads their final selection.
            this.LoadList();
        }

        private void LoadList()
        {
            // The view is hidden while its rows are rebuilt and shown again once totals and
            // buttons are updated.
            this.loanDetailListView.Visible = false;
            // td takes the start date and tf the end date; both are passed to Utils.GetDateCmd
            // with the LoanDetail.LoanDate column.
            DateTime? td = this.fromDate.Value, tf = this.toDate.Value;
            string dts = "";
            // A fixed loan person narrows the rows by LPID regardless of the person combo.
            if (this.loanPersonId != 0)
            {
                dts = " AND LoanDetail.LPID=" + this.loanPersonId.ToString() + " ";
            }
            string tp = "";
            if (this.personComboBox.SelectedIndex > 0)
            {
                // A failed cast of the selected item is swallowed, and the person filter is then
                // left out.
                try
                {
                    ComboItem ls = (ComboItem)personComboBox.SelectedItem;
                    tp = " AND Person.PersonID=" + ls.Id.ToString() + " ";
                }
                catch { }
            }
            string tlt = "";
            if (this.loanTypeComboBox.SelectedIndex > 0)
            {
                try
                {
                    ComboItem ls = (ComboItem)loanTypeComboBox.SelectedItem;
                    tlt = " AND LoanType.TypeID=" + ls.Id.ToString() + " ";
                }
                catch { }
            }
            string tst = "";
            // Status index 1 keeps rows with no PayDate, index 2 keeps rows with a PayDate, and
            // index 0 adds nothing.
            try
            {
                if (this.statusComboBox.SelectedIndex == 1)
                {
                    tst = " And LoanDetail.PayDate Is Null ";
                }
                else if (this.statusComboBox.SelectedIndex == 2)
                {
                    tst = " And LoanDetail.PayDate Is Not Null ";
                }
            }
            catch { }

            this.loanDetailListView.Items.Clear();
            allItems.Clear();
            // td5 totals Debtor over every loaded row; tsm totals Judgment only over rows that
            // have a PayDate.
            double td5 = 0, tsm = 0;
            Utils.OpenConnection();
            // The WHERE clause starts with the bare LoanDate column and the other filters follow
            // with AND, so the final condition depends on what Utils.GetDateCmd does with the
            // column name and the two dates.
            OleDbDataReader r = Utils.GetDateCmd("SELECT LoanDetail.*,Person.FirstName,Person.LastName,LoanPerson.LoanNo,LoanType.LoanType FROM ((LoanDetail" +
                " INNER JOIN LoanPerson ON LoanDetail.LPID=LoanPerson.LPID) INNER JOIN LoanType ON LoanPerson.LoanTypeID=LoanType.TypeID)" +
                " INNER JOIN Person ON LoanPerson.PersonID=Person.PersonID WHERE LoanDetail.LoanDate" + dts + tp + tlt + tst +
                " ORDER BY LoanDetail.LoanDate, LoanPerson.LPID", "LoanDetail.LoanDate", td, tf).ExecuteReader();
            while (r.Read())
            {
                // One cell per column, in designer column order; cells 5 to 8 stay null for rows
                // without a PayDate.
                string[] strmid = new string[this.loanDetailListView.Columns.Count];
                strmid[0] = r["LoanNo"].ToString();
                strmid[1] = r["LoanType"].ToString();
                strmid[2] = Utils.ToNumberStringList((double.Parse(r["Debtor"].ToString())), true);
                strmid[3] = Utilities.DateTools.ToDisplayDate(DateTime.Parse(r["LoanDate"].ToString()));
                // The status is picked in order and later checks override earlier ones: a LoanDate
                // before today replaces the default, a non-empty PayDate replaces both, and a true
                // YesNo replaces that. For example, a row dated yesterday with no PayDate ends
                // with the overdue text.
                strmid[4] = "وصول وام";
                if (DateTime.Parse(r["LoanDate"].ToString()) < DateTime.Today)
                {
                    strmid[4] = "وقت گذشته";
                }
                if (r["PayDate"].ToString() != "")
                {
                    strmid[4] = "وصول شده";
                    if ((bool)r["YesNo"])
                    {
                        strmid[4] = "چشم‌پوشی شده";
                    }
                    strmid[5] = r["ManDoc"].ToString();
                    strmid[6] = Utilities.DateTools.ToDisplayDate(DateTime.Parse(r["PayDate"].ToString()));
                    strmid[7] = Utils.ToNumberStringList((double.Parse(r["Paid"].ToString())), true);
                    strmid[8] = Utils.ToNumberStringList((double.Parse(r["Judgment"].ToString())), true);
                    tsm += double.Parse(r["Judgment"].ToString());
                }
                strmid[9] = r["LoanNote"].ToString();
                ListViewItem lvi = new ListViewItem(strmid);
                // The LDID in Tag is what the edit, pay, print, SMS, collect, delay and reopen
                // actions use to find the row.
                lvi.Tag = (int)r["LDID"];
                // Paid or YesNo rows are shown green and overdue rows pink; rows still due keep
                // the default colour.
                if (strmid[4] == "وصول شده" || strmid[4] == "چشم‌پوشی شده")
                {
                    lvi.BackColor = System.Drawing.Color.LightGreen;
                }
                else if (strmid[4] == "وقت گذشته")
                {
                    lvi.BackColor = System.Drawing.Color.Pink;
                }
                this.allItems.Add(lvi);
                this.loanDetailListView.Items.Add(lvi);
                td5 += double.Parse(r["Debtor"].ToString());
            }
            r.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            this.debtorSumLabel.Text = "" + Utils.ToNumberStringList(td5, true) + " " + CurrencyLabel.Currency;
            this.judgmentSumLabel.Text = " اصل سود سرسید شده: " + Utils.ToNumberStringList(tsm, true) + " " + CurrencyLabel.Currency;
            this.countLabel.Text = this.loanDetailListView.Items.Count.ToString();
            // Rebuilding the items clears the selection, so every action button is disabled until
            // a row is selected again.
            this.payButton.Enabled = this.cancelPayButton.Enabled = this.smsButton.Enabled = this.printButton.Enabled = this.collectButton.Enabled = this.delayButton.Enabled = this.editButton.Enabled = false;
            this.loanDetailListView.Visible = true;
            // When SearchCount is above 0 and the row count exceeds it, for example 800 rows
            // against 500, the search button and hint appear and typing no longer filters by
            // itself.
            if (Utils.DisplayData.SearchCount > 0 && allItems.Count > Utils.DisplayData.SearchCount)
            {
                this.searchHintLabel.Visible = this.searchButton.Visible = true;
            }
            else
            {
                this.searchHintLabel.Visible = this.searchButton.Visible = false;
            }
            // A search text that is still present is applied again to the fresh rows, so a reload
            // keeps the current filter.
            if (!string.IsNullOrEmpty(this.searchTextBox.Text))
            {
                this.FilterList();
            }
            // Columns are auto-sized on each load unless AutoSizeList is 2.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(loanDetailListView);
            }
        }

        /// <summary>
        /// Edit and SMS are enabled for any selection. Reopen and print are enabled if any selected
        /// row is paid or YesNo, collect and delay if any is still due or overdue, and pay only
        /// when the first selected row is due or overdue.
        /// </summary>
        private void loanDetailListView_SelectedIndexChanged(object a, EventArgs c)
        {
            if (this.loanDetailListView.SelectedItems.Count > 0)
            {
                this.editButton.Enabled = this.smsButton.Enabled = true;
                bool canCollect = false, canCancel = false;
                for (int i = 0; i < this.loanDetailListView.SelectedItems.Count; i++)
                {
                    if (this.loanDetailListView.SelectedItems[i].SubItems[4].Text == "چشم‌پوشی شده" || this.loanDetailListView.SelectedItems[i].SubItems[4].Text == "وصول شده")
                    {
                        canCancel = true;
                    }
                    if (this.loanDetailListView.SelectedItems[i].SubItems[4].Text == "وقت گذشته" || this.loanDetailListView.SelectedItems[i].SubItems[4].Text == "وصول وام")
                    {
                        canCollect = true;
                    }
                }
                this.printButton.Enabled = this.cancelPayButton.Enabled = canCancel;
                this.collectButton.Enabled = this.delayButton.Enabled = canCollect;
                // Pay and edit act only on SelectedItems[0], so only the first selected row
                // decides whether pay is enabled.
                this.payButton.Enabled = false;
                if (this.loanDetailListView.SelectedItems[0].SubItems[4].Text == "وقت گذشته" || this.loanDetailListView.SelectedItems[0].SubItems[4].Text == "وصول وام")
                {
                    this.payButton.Enabled = true;
                }
            }
            else
            {
                this.payButton.Enabled = this.editButton.Enabled = this.cancelPayButton.Enabled = this.smsButton.Enabled = this.printButton.Enabled = this.collectButton.Enabled = this.delayButton.Enabled = false;
            }
        }

        private void autoSizeButton_Click(object a, EventArgs c)
        {
            ControlTools.ListAutoSizeColumns(this.loanDetailListView);
        }

        private void loanDetailListView_ColumnClick(object a, ColumnClickEventArgs c)
        {
            // The comparer is created on the first header click and then updated with the new
            // column on later clicks.
            if (this.loanDetailListView.ListViewItemSorter == null)
            {
                this.loanDetailListView.ListViewItemSorter = new ListViewItemComparer(c.Column);
            }
            else
            {
                ((ListViewItemComparer)this.loanDetailListView.ListViewItemSorter).UpdateComparer(c.Column);
            }
            this.loanDetailListView.Sort();
        }

        private void addButton_Click(object a, EventArgs c)
        {
            if (new LoanDetailAddForm(0).ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.LoadList();
            }
        }

        /// <summary>
        /// Also wired to the list's DoubleClick; it assumes at least one row is selected, since it
        /// reads SelectedItems[0].
        /// </summary>
        private void editButton_Click(object a, EventArgs c)
        {
            // HasAccess returns false when the user lacks edit rights, and the handler then stops
            // before opening the dialog.
            if (!this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            // The list is reloaded only when the dialog returns OK.
            if (new LoanDetailAddForm((int)this.loanDetailListView.SelectedItems[0].Tag).ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.LoadList();
            }
        }

        private void refreshButton_Click(object a, EventArgs c)
        {
            this.LoadList();
        }

        private void payButton_Click(object a, EventArgs c)
        {
            if (!this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            // Opens the pay dialog for the first selected row only, even when more rows are
            // selected.
            if (new LoanDetailPayForm((int)this.loanDetailListView.SelectedItems[0].Tag).ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.LoadList();
            }
        }

        private void cancelPayButton_Click(object a, EventArgs c)
        {
            if (!this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            if (MessageBoxFa.Show("آیا تمایل به باز کردن وصول‌های انتخاب شده دارید؟", "سؤال", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                // Rows that are still due or overdue are skipped, so only paid or YesNo rows get
                // an entry written to LoanLog.
                for (int i = 0; i < this.loanDetailListView.SelectedItems.Count; i++)
                {
                    if (this.loanDetailListView.SelectedItems[i].SubItems[4].Text != "وصول وام" && this.loanDetailListView.SelectedItems[i].SubItems[4].Text != "وقت گذشته")
                    {
                        int td = (int)this.loanDetailListView.SelectedItems[i].Tag;
                        // The log text holds the current user's name, looked up by
                        // User.CurrentUser.ID, and the row's person, found through loandetail and
                        // loanperson from the LDID.
                        TalveBex.Common.SqlHelper.ExecuteNonQuery("insert into [LoanLog] VALUES " +
                            "(Now,'حذف وصول' & vbCrLf & 'کارمند:'&(select JobTitle & ' ' &FirstName & ' ' & LastName from person where personid=" + User.CurrentUser.ID.ToString() +
                            "),(select JobTitle & ' ' &FirstName & ' ' & LastName from person where personid=" +
                            "(select personid from loanperson where lpid=(select lpid from loandetail where LDID=" + td.ToString());
                    }
                }
                TalveBex.Common.SqlHelper.Connection.Close();
                this.LoadList();
            }
        }

        private void periodComboBox_SelectedIndexChanged(object a, EventArgs c)
        {
            // Index 0 leaves the date pickers as they are; any other index is handed to
            // Utils.SetDates, which fills both dates by reference.
            if (this.periodComboBox.SelectedIndex > 0)
            {
                DateTime? d1 = DateTime.Today, d2 = DateTime.Today;
                Utils.SetDates(this.periodComboBox.SelectedIndex, ref d1, ref d2);
                this.fromDate.Value = d1;
                this.toDate.Value = d2;
            }
        }

        private void LoanDetailListForm_KeyDown(object a, KeyEventArgs c)
        {
            // F5 clears the search text before reloading, so the full list is shown again.
            if (c.KeyCode == Keys.F5)
            {
                this.searchTextBox.Text = "";
                this.LoadList();
            }
            else if (c.Control && c.KeyCode == Keys.F)
            {
                this.searchTextBox.Focus();
            }
            // KeyPreview is set on the form, so these shortcuts reach this handler before the
            // focused control. Unlike the buttons, they check only the status of the first
            // selected row.
            if (this.loanDetailListView.SelectedItems.Count > 0)
            {
                if (c.Control && c.KeyCode == Keys.E)
                {
                    this.editButton_Click(a, c);
                }
                else if (c.Control && c.KeyCode == Keys.P)
                {
                    if (this.loanDetailListView.SelectedItems[0].SubItems[4].Text == "وقت گذشته" || this.loanDetailListView.SelectedItems[0].SubItems[4].Text == "وصول وام")
                    {
                        this.payButton_Click(a, c);
                    }
                }
                else if (c.Control && c.KeyCode == Keys.C)
                {
                    if (this.loanDetailListView.SelectedItems[0].SubItems[4].Text == "چشم‌پوشی شده" || this.loanDetailListView.SelectedItems[0].SubItems[4].Text == "وصول شده")
                    {
                        this.cancelPayButton_Click(a, c);
                    }
                }
                else if (c.Control && c.KeyCode == Keys.M)
                {
                    this.smsButton_Click(a, c);
                }
                else if (c.Control && c.KeyCode == Keys.G)
                {
                    if (this.loanDetailListView.SelectedItems[0].SubItems[4].Text == "وصول وام" || this.loanDetailListView.SelectedItems[0].SubItems[4].Text == "وقت گذشته")
                    {
                        this.collectButton_Click(a, c);
                    }
                }
                else if (c.Control && c.KeyCode == Keys.S && !TalveBex.Common.SqlHelper.IsNetwork)
                {
                    if (this.loanDetailListView.SelectedItems[0].SubItems[4].Text == "وصول وام" || this.loanDetailListView.SelectedItems[0].SubItems[4].Text == "وقت گذشته")
                    {
                        this.delayButton_Click(a, c);
                    }
                }
                else if (c.Control && c.KeyCode == Keys.R)
                {
                    if (this.loanDetailListView.SelectedItems[0].SubItems[4].Text == "وصول شده" || this.loanDetailListView.SelectedItems[0].SubItems[4].Text == "چشم‌پوشی شده")
                    {
                        this.printButton_Click(a, c);
                    }
                }
            }
        }

        private void searchTextBox_TextChanged(object a, EventArgs c)
        {
            // Above the SearchCount threshold, filtering waits for the search button instead of
            // running on each keystroke.
            if (Utils.DisplayData.SearchCount > 0 && allItems.Count > Utils.DisplayData.SearchCount)
            {
                return;
            }
            this.FilterList();
        }

        /// <summary>
        /// Reloads on every activation, including when the form regains focus after one of its own
        /// dialogs closes.
        /// </summary>
        private void LoanDetailListForm_Activated(object a, EventArgs c)
        {
            this.LoadList();
        }

        private void smsButton_Click(object a, EventArgs c)
        {
            // Section 23 is the default message template; it is replaced per row below for rows
            // without a PayDate.
            SMSSection s = Array.Find(TalveBex.AppConstants.SmsSections, delegate (SMSSection sms) { return sms.ID == 23; });
            this.smsMessages.Clear();
            string t = "";
            // Builds one OR condition per selected row, for example tags 5 and 9 give " d.LDID=5
            // OR d.LDID=9 OR", and the Substring then removes the trailing " OR". This needs at
            // least one selected row.
            foreach (ListViewItem li in this.loanDetailListView.SelectedItems)
            {
                t += " d.LDID=" + li.Tag?.ToString() + " OR";
            }
            t = t.Substring(0, t.Length - 3);

            Utils.OpenConnection();
            OleDbDataReader r = new OleDbCommand("SELECT c.FirstName,c.LastName,p.Mobile1,c.Debtor,c.LoanDate,c.ISDate,c.ISAmount" +
                ",d.LoanDate AS dLoanDate,d.DelayDate,d.Debtor AS Amount,d.Paid" +
                " ,d.Judgment,t.LoanType FROM ((LoanDetail AS d INNER JOIN LoanPerson AS c ON d.LPID=c.LPID)" +
                " INNER JOIN LoanType AS t ON c.LoanTypeID=t.TypeID) INNER JOIN Person AS p ON c.PersonID=p.PersonID WHERE" + t, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (r.Read())
            {
                // Rows without a PayDate switch s to section 58 when LoanDate is before today and
                // to section 57 otherwise; s is not reset, so a later row keeps the last section
                // chosen.
                if (r["PayDate"].ToString() == "")
                {
                    if (DateTime.Parse(r["LoanDate"].ToString()) < DateTime.Today)
                    {
                        s = Array.Find(TalveBex.AppConstants.SmsSections, delegate (SMSSection sms) { return sms.ID == 58; });
                    }
                    else
                    {
                        s = Array.Find(TalveBex.AppConstants.SmsSections, delegate (SMSSection sms) { return sms.ID == 57; });
                    }
                }
                // Each bracketed placeholder in the template is replaced with the row's values. A
                // placeholder already replaced earlier in the chain is no longer present for a
                // later Replace.
                string t2 = s.Text;
                t2 = t2.Replace("[FirstName]", r["FirstName"].ToString());
                t2 = t2.Replace("[LastName]", r["LastName"].ToString());
                t2 = t2.Replace("[ISAmount]", r["ISAmount"].ToString());
                t2 = t2.Replace("[LoanDate]", Utilities.DateTools.ToDisplayDate((DateTime)r["LoanDate"]));
                t2 = t2.Replace("[Debtor]", r["Debtor"].ToString());
                t2 = t2.Replace("[LoanType]", r["LoanType"].ToString());
                t2 = t2.Replace("[Amount]", r["Amount"].ToString());
                t2 = t2.Replace("[Judgment]", Utilities.DateTools.ToDisplayDate(DateTime.Today));
                if (r["PayDate"].ToString() != "")
                {
                    t2 = t2.Replace("[PayDate]", Utilities.DateTools.ToDisplayDate((DateTime)r["PayDate"]));
                    t2 = t2.Replace("[Judgment]", r["Judgment"].ToString());
                }
                // The mobile number is trimmed, and LoanDate is passed as its raw string form.
                this.smsMessages.Add(new SMSMessage(r["Mobile1"].ToString().Trim(), r["LoanDate"].ToString(), t2));
            }
            r.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // The collected messages are handed to SMSSendingForm in one batch.
            new SMSSendingForm(this.smsMessages).ShowDialog();
        }
        
        private void collectButton_Click(object a, EventArgs c)
        {
            if (!this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            if (MessageBoxFa.Show("آیا تمایل به وصول اقساط انتخاب شده دارید؟", "سؤال", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                // szh is the default ManDoc text; it is replaced by the Shortcut of the bank named
                // by DefaultPayBank in Rules when that query returns a row.
                string szh = "پرداخت شده";
                OleDbDataReader r = new OleDbCommand("SELECT [Shortcut] FROM [Bank] WHERE [BID] IN" +
                    " (SELECT [DefaultPayBank] FROM [Rules])", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                if (r.Read())
                {
                    szh = r["Shortcut"].ToString();
                }
                r.Close();
                for (int i = 0; i < this.loanDetailListView.SelectedItems.Count; i++)
                {
                    // Rows already paid or YesNo are skipped, so only due or overdue rows are
                    // updated.
                    if (this.loanDetailListView.SelectedItems[i].SubItems[4].Text != "وصول شده" && this.loanDetailListView.SelectedItems[i].SubItems[4].Text != "چشم‌پوشی شده")
                    {
                        int td = (int)this.loanDetailListView.SelectedItems[i].Tag;
                        r = new OleDbCommand("SELECT [LoanDate],[Debtor],[MRate] FROM [LoanDetail] WHERE [LDID]=" + td.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                        r.Read();
                        DateTime dt = (DateTime)r["LoanDate"];
                        double td3 = double.Parse(r["Debtor"].ToString()), td4 = double.Parse(r["MRate"].ToString());
                        r.Close();
                        // a1 is the number of days since LoanDate; under one day, including future
                        // dates, no extra is charged and tpe equals Debtor.
                        double a1 = (DateTime.Today - dt).TotalDays, tpe = 0, tr = 0;
                        if (a1 < 1.0)
                        {
                            tr = 0;
                            tpe = td3;
                        }
                        else
                        {
                            // The extra is days times Debtor times MRate over 100, rounded down to
                            // a multiple of 1000. For example, 10 days, Debtor 1,000,000 and MRate
                            // 0.037 give 3700, then 3000, so tpe is 1,003,000.
                            tr = a1 * td3 * td4 / 100;
                            double t4 = tr % 1000;
                            tr -= t4;
                            tpe = td3 + tr;
                        }
                        // Amount receives the extra tr and Judgment receives the total tpe, with
                        // today as PayDate and the current user in UID.
                        OleDbCommand c1 = new OleDbCommand("UPDATE [LoanDetail] SET [PayDate]=@p,[Amount]=@a,[Judgment]=@j,[ManDoc]=@m,[UID]=@u WHERE [LDID]=@l", TalveBex.Common.SqlHelper.Connection);
                        c1.Parameters.AddWithValue("@p", DateTime.Today);
                        c1.Parameters.AddWithValue("@a", tr);
                        c1.Parameters.AddWithValue("@j", tpe);
                        c1.Parameters.AddWithValue("@m", szh);
                        c1.Parameters.AddWithValue("@u", User.CurrentUser.ID);
                        c1.Parameters.AddWithValue("@l", td);
                        c1.ExecuteNonQuery();
                    }
                }
                TalveBex.Common.SqlHelper.Connection.Close();
                this.LoadList();
            }
        }

        private void delayButton_Click(object a, EventArgs c)
        {
            if (!this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            if (MessageBoxFa.Show("آیا واقعاً تمایل به چشم‌پوشی از وصول‌های وام انتخاب شده دارید؟", "سؤال", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                for (int i = 0; i < this.loanDetailListView.SelectedItems.Count; i++)
                {
                    // As in collect, only due or overdue rows get a DelayDate; paid and YesNo rows
                    // are left unchanged.
                    if (this.loanDetailListView.SelectedItems[i].SubItems[4].Text != "وصول شده" && this.loanDetailListView.SelectedItems[i].SubItems[4].Text != "چشم‌پوشی شده")
                    {
                        int td = (int)this.loanDetailListView.SelectedItems[i].Tag;
                        OleDbDataReader r = new OleDbCommand("SELECT [LoanDate] FROM [LoanDetail] WHERE [LDID]=" + td.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                        r.Read();
                        DateTime dt = (DateTime)r["LoanDate"];
                        r.Close();
                        // The stored date is rebuilt from only the year and month of LoanDate,
                        // taken in the Persian calendar. The day of the month is dropped.
                        int ty = Utilities.DateTools.GetPersianYear(dt);
                        int tm = Utilities.DateTools.GetPersianMonth(dt);
                        DateTime ds = Utilities.DateTools.GetPersianMonthFirstDay(ty, tm);
                        // Only DelayDate and UID are written; PayDate stays empty, so the row
                        // keeps its due or overdue status after the reload.
                        OleDbCommand c1 = new OleDbCommand("UPDATE [LoanDetail] SET [DelayDate]=@d,[UID]=@u WHERE [LDID]=@l", TalveBex.Common.SqlHelper.Connection);
                        c1.Parameters.AddWithValue("@d", ds);
                        c1.Parameters.AddWithValue("@u", User.CurrentUser.ID);
                        c1.Parameters.AddWithValue("@l", td);
                        c1.ExecuteNonQuery();
                    }
                }
                TalveBex.Common.SqlHelper.Connection.Close();
                this.LoadList();
            }
        }

        private void toggleToolbarButton_Click(object a, EventArgs c)
        {
            // The toolbar's visibility is flipped and the icon switched to match: down when
            // hidden, up when shown.
            if (this.mainToolStrip.Visible)
            {
                this.mainToolStrip.Visible = false;
                this.toggleToolbarButton.Image = global::TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                this.mainToolStrip.Visible = true;
                this.toggleToolbarButton.Image = global::TalveBex.Properties.Resources.up_1_16;
            }
        }

        private void searchButton_Click(object a, EventArgs c)
        {
            // The view is hidden while FilterList rebuilds its items and shown again afterwards.
            this.loanDetailListView.Visible = false;
            this.FilterList();
            this.loanDetailListView.Visible = true;
        }

        /// <summary>
        /// Rebuilds the view from allItems. An empty normalized search shows every row; otherwise a
        /// row is shown once if any of its cells contains the text, with both sides passed through
        /// NormalizeText.
        /// </summary>
        private void FilterList()
        {
            loanDetailListView.Items.Clear();
            string searchText = Utilities.DateTools.NormalizeText(this.searchTextBox.Text);
            if (string.IsNullOrEmpty(searchText))
            {
                this.loanDetailListView.Items.AddRange(allItems.ToArray());
            }
            else
            {
                foreach (ListViewItem lvi in allItems)
                {
                    for (int j = 0; j < lvi.SubItems.Count; j++)
                    {
                        if (Utilities.DateTools.NormalizeText(lvi.SubItems[j].Text).Contains(searchText))
                        {
                            this.loanDetailListView.Items.Add(lvi);
                            // The break keeps a row from being added a second time when more than
                            // one cell matches.
                            break;
                        }
                    }
                }
            }
            this.countLabel.Text = this.loanDetailListView.Items.Count.ToString();
            // Filtering clears the view's selection, so every action button is disabled, as in
            // LoadList.
            this.editButton.Enabled = this.payButton.Enabled = this.cancelPayButton.Enabled = this.smsButton.Enabled = this.printButton.Enabled = this.collectButton.Enabled = this.delayButton.Enabled = false;
        }

        private void printButton_Click(object a, EventArgs c)
        {
            // Prints only the first selected row, using its LDID in A5 format.
            new DocPrintForm((int)loanDetailListView.SelectedItems[0].Tag, DocTypes.LoanDetail, PrintTypes.A5).ShowDialog();
        }

        /// <summary>
        /// Combo entry pairing an id with display text; ToString returns Text, which the combo
        /// boxes display.
        /// </summary>
        private class ComboItem
        {
            public int Id;
            public string Text;
            public override string ToString()
            {
                return Text;
            }
        }
    }
}
