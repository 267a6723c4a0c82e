/*
 * Shows a filterable list of loan rows, found by joining type-6 transactions to loans, loan states
 * and persons. Each row carries that loan's balances, and the status bar shows totals. The Load
 * handler fills the person and state combos and then calls SetView, which runs the query, builds
 * every row into both m_allItems and the ListView, and sums the totals. Search then narrows the
 * visible rows from m_allItems without querying again, and actions that change data call SetView
 * when they succeed. The form's own queries open the shared SqlHelper connection through
 * Utils.OpenConnection and close it when done.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Properties;
using TalveBex.Report;

namespace TalveBex.Loan
{
    public class LoanPersonListForm : LocalForm
    {
        /// <summary>
        /// Access rights for this form, looked up once by the form's Name and checked by the add,
        /// edit and delete handlers with a second argument of true.
        /// </summary>
        private UserAccess _userAccess;
        private IContainer components;
        private StatusStrip msMain;
        private ToolStrip tsMain;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbDelete;
        private ListView liItems;
        private ColumnHeader cdDate;
        private ColumnHeader cdFullName;
        private ColumnHeader cdBalance;
        /// <summary>
        /// Every row built by the last SetView, in query order. Search rebuilds the visible list
        /// from this, so rows hidden by a search come back when the text is cleared, with no new
        /// query.
        /// </summary>
        private List<ListViewItem> m_allItems = new List<ListViewItem>();
        private ToolStripStatusLabel tslCount;
        private ToolStripStatusLabel tslLabel;
        private ToolStrip tsSearch;
        private ToolStripLabel tslSearch;
        private ToolStripTextBox tstSearch;
        private ToolStripButton tsbRefresh;
        private ColumnHeader chTitle;
        private ColumnHeader chDeadline;
        private ColumnHeader chDate;
        private ColumnHeader chFullName;
        private ColumnHeader chMobile;
        private ToolStripButton tsbPrint;
        private ToolStripLabel tsSearchCondation;
        private ToolStripLabel tsSearchPeriod;
        private ToolStripLabel tslLabel2;
        private ToolStripComboBox tscPeriod;
        private ToolStripEasyDateTime tseFirstDate;
        private ToolStripEasyDateTime tseSecondDate;
        /// <summary>
        /// Messages built by the last SMS action. The list is cleared at the start of each one and
        /// passed whole to SMSSendingForm.
        /// </summary>
        private List<SMSMessage> m_smsMessages = new List<SMSMessage>();
        private ToolStripStatusLabel tslLoanPrice;
        private ToolStripStatusLabel tslLoanPriceView;
        private ToolStripStatusLabel tslBalance;
        private ToolStripStatusLabel tslBalanceView;
        private ToolStripLabel tslLabel1;
        private EasyCompletionToolStripComboBox tscPerson;
        private ToolStripLabel tslSearch1;
        private EasyCompletionToolStripComboBox tscState2;
        private ToolStripButton tsbChange;
        private ToolStripButton tsbLoanDetail;
        private ColumnHeader chCode;
        private ColumnHeader chBillNumber;
        private ToolStripButton tsbMore;
        private ToolStripLabel tslSearciConditionTitle;
        private ColumnHeader chOKDate;
        private ToolStripButton tsbNotebook;
        private ToolStripButton tsbSMS;
        private ToolStripButton tsbDownload;
        private ToolStripButton tsbResize;
        private ColumnHeader chTashilatBalance;
        private ColumnHeader chCurrentBalance;
        private ColumnHeader chBoodjeBalance;
        private ColumnHeader chBalance;
        private ColumnHeader chTashilatRemainder;
        private ColumnHeader chBoodjeRemainder;
        private ToolStripStatusLabel tslTashilatBalance;
        private ToolStripStatusLabel tslTashilatBalanceView;
        private ToolStripStatusLabel tslCurrentBalance;
        private ToolStripStatusLabel tslCurrentBalanceView;
        private ToolStripStatusLabel tslBoodjeBalance;
        private ToolStripStatusLabel tslBoodjeBalanceView;
        private ToolStripComboBox tscState;

        /// <summary>
        /// Builds the controls, then hides actions the current user may not view.
        /// </summary>
        public LoanPersonListForm()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because that is where Name gets its value.
            _userAccess = UserAccess.GetFromTag(Name);

            Utils.EditListViewCurrency(ref liItems);
            ControlTools.SetFormFont(this);

            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(tsMain);

            // Without view access the SMS button is hidden and disabled. The Ctrl+M
            // shortcut checks Visible, so it is blocked too.
            if (!UserAccess.GetFromTag(TranslateTable.tsbSMS).HasAccess(AccessRules.View, false))
                tsbSMS.Enabled = tsbSMS.Visible = false;

            // The loan-detail button, and through its Visible check the Ctrl+L shortcut, depend on
            // the tsbChangeWord access tag, not on this form's _userAccess.
            if (!UserAccess.GetFromTag(TranslateTable.tsbChangeWord).HasAccess(AccessRules.View, false))
                tsbLoanDetail.Enabled = tsbLoanDetail.Visible = false;
        }

        /// <summary>
        /// Sets the default filters, fills the person and state combos from the database and runs
        /// the first SetView. The combos must be filled before SetView reads their selection.
        /// </summary>
        private void LoanListForm_Load(object sender, EventArgs e)
        {
            // Index 0 is the free-choice period. tcbRange_SelectedIndexChanged returns at once for
            // it, so the two dates set next are not overwritten.
            tscPeriod.SelectedIndex = 0;
            tseFirstDate.Value = DateTime.Today.AddMonths(-1);
            tseSecondDate.Value = DateTime.Today;

            // A DateLanguage of 1 switches both date pickers off the Persian format.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                tseFirstDate.UsePersianFormat = false;
                tseSecondDate.UsePersianFormat = false;
            }

            // Index 1 makes SetView keep only rows whose matched loan has a positive
            // m_boodjeBalance. Index 2 keeps the other rows, and index 0 keeps all rows.
            tscState.SelectedIndex = 1;

            Utils.OpenConnection();

            string strPers = "";
            // In Specified separation mode, only persons whose ckState is 2 are offered.
            if (Utils.DisplayData.PersonSeparation == ValdaLor.Classes.Constants.PersonSeparationModes.Specified)
                strPers = $"Where {TranslateTable.ckState} = 2";

            // The first item of each combo is an "all" placeholder with m_state 0. SetView treats
            // SelectedIndex 0 as no filter, so this item must stay first.
            var p = new ComboItem();
            p.m_FullName = "همه";
            p.m_state = 0;
            tscPerson.Items.Add(p);

            OleDbDataReader dr = new OleDbCommand($"Select {TranslateTable.ckID}, {TranslateTable.ckCode}, {TranslateTable.ckFullName}, {TranslateTable.ckMobile} from {TranslateTable.tablePerson} {strPers} order by {TranslateTable.ckFullName}", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                p = new ComboItem();
                p.m_state = (int)dr[TranslateTable.ckID];
                p.m_FullName = dr[TranslateTable.ckFullName].ToString();
                // With ShowMobile set to 2, a non-empty mobile is appended, for example "Name -
                // 0912...". This changes only the displayed text, not m_state.
                if ((Utils.DisplayData.ShowMobile == 2) && (dr[TranslateTable.ckMobile].ToString() != ""))
                    p.m_FullName = p.m_FullName + " - " + dr[TranslateTable.ckMobile].ToString();

                tscPerson.Items.Add(p);
            }
            dr.Close();

            p = new ComboItem();
            p.m_FullName = "همه";
            p.m_state = 0;
            tscState2.Items.Add(p);

            dr = new OleDbCommand($"Select {TranslateTable.ckTitle}, {TranslateTable.ckID} from {TranslateTable.tableLoanState}", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                p = new ComboItem();
                p.m_FullName = dr[TranslateTable.ckTitle].ToString();
                p.m_state = (int)dr[TranslateTable.ckID];
                tscState2.Items.Add(p);
            }
            dr.Close();

            TalveBex.Common.SqlHelper.Connection.Close();

            // Both combos start on their placeholder, so the first query has no person or state
            // condition.
            tscState2.SelectedIndex = tscPerson.SelectedIndex = 0;

            SetView();
        }

        /// <summary>
        /// Reloads the whole list from the database using the current person, state, date and
        /// tscState filters. It also recomputes the five status-bar totals and then reapplies any
        /// search text.
        /// </summary>
        private void SetView()
        {
            // The list is hidden while rows are added and shown again at the end.
            liItems.Visible = false;

            DateTime? firstDate = tseFirstDate.Value;
            DateTime? secondDate = tseSecondDate.Value;
            var strWherePerson = "";
            // The selected person's m_state becomes an equality on p1, the person joined through
            // the loan state, not p2, the person joined on the loan itself. An exception here is
            // swallowed and leaves the filter empty.
            if (tscPerson.SelectedIndex > 0)
            {
                try
                {
                    var person = (ComboItem)tscPerson.SelectedItem;
                    strWherePerson = $" and p1.{TranslateTable.ckID} = {person.m_state} ";
                }
                catch
                {

                }
            }

            var strWhereState = "";
            // The state condition is on the unqualified ckState column and uses the selected
            // item's m_state ID.
            if (tscState2.SelectedIndex > 0)
            {
                try
                {
                    var state = (ComboItem)tscState2.SelectedItem;
                    strWhereState = $" and {TranslateTable.ckState} = {state.m_state} ";
                }
                catch
                {

                }
            }

            // Both lists are cleared so that Search can never bring back rows from an earlier
            // load.
            liItems.Items.Clear();
            m_allItems.Clear();

            // allTotal sums ckTotalAmount and allTotal1 sums ckAmountPaid of the kept rows.
            // allTotal2, allTotal3 and allTotal4 sum m_currentBalance, m_tashilatBalance and
            // m_boodjeBalance of the matched loans.
            double allTotal = 0;
            double allTotal1 = 0;
            double allTotal2 = 0;
            double allTotal3 = 0;
            double allTotal4 = 0;

            Utils.OpenConnection();

            // Every loan's balances are read into memory first. Each result row is then matched to
            // one of them by ID.
            var loanStates = new List<LoanBalance>();
            OleDbDataReader dr = new OleDbCommand($"Select {TranslateTable.ckID}, {TranslateTable.ckTotalAmount}, " +
                                                  $"{TranslateTable.ckInstallmentAmount}, {TranslateTable.ckRemainder} " +
                                                  $"From {TranslateTable.tableLoan}", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                var loadnState = new LoanBalance();
                loadnState.m_id = Convert.ToInt32(dr[TranslateTable.ckID].ToString());
                loadnState.m_tashilatBalance = Convert.ToDouble(dr[TranslateTable.ckTotalAmount].ToString());
                loadnState.m_currentBalance = Convert.ToDouble(dr[TranslateTable.ckInstallmentAmount].ToString());
                loadnState.m_boodjeBalance = Convert.ToDouble(dr[TranslateTable.ckRemainder].ToString());
                loanStates.Add(loadnState);
            }
            dr.Close();

            // The query selects transactions of type 6 whose header_id is null or 0 and that link
            // to a loan through header_id or Detail_id. It then adds the loan state, the state's
            // person p1, and the loan's person p2 through a left join. Utils.GetDateCmd receives
            // the date column and both picker values together with this text.
            OleDbDataReader dr1 = Utils.GetDateCmd($@"
select b.*, p2.*, b.*
from(
    {TranslateTable.tableTransaction} t inner join (
        {TranslateTable.tableLoan} k inner join (
            {TranslateTable.tableLoanState} s inner join {TranslateTable.tablePerson} p1 on s.{TranslateTable.ckPerson} = p1.{TranslateTable.ckID}
        ) on k.{TranslateTable.ckState} = s.{TranslateTable.ckID}
    ) on t.{TranslateTable.ckheader_id} = k.{TranslateTable.ckID} or t.{TranslateTable.ckDetail_id} = k.{TranslateTable.ckID}
    left join {TranslateTable.tablePerson} p2 on k.{TranslateTable.ckPerson} = p2.{TranslateTable.ckID}
) where {TranslateTable.ckTransactionType} = 6 and
    (({TranslateTable.ckheader_id} is null) or ({TranslateTable.ckheader_id} = 0))
    {strWherePerson}{strWhereState}
order by {TranslateTable.ckState}, {TranslateTable.ckDate}, {TranslateTable.ckState}
", TranslateTable.ckDate, firstDate, secondDate).ExecuteReader();
            while (dr1.Read())
            {
                int j = 0;
                // The array is sized by the column count, and j fills exactly 17 slots, 0 to 16,
                // in the designer's column order. Adding or moving a column means changing this
                // sequence to match, or the row shifts or overflows.
                var list = new string[liItems.Columns.Count];

                list[j++] = dr1[TranslateTable.ckFullName].ToString();
                list[j++] = dr1[TranslateTable.ckFullName + "1"].ToString();
                list[j++] = dr1[TranslateTable.ckMobile].ToString();
                list[j++] = Utilities.DateTools.ToPersianDateString(DateTime.Parse(dr1[TranslateTable.ckDate].ToString()));

                list[j++] = double.Parse(dr1[TranslateTable.ckNumber].ToString()).ToString();
                list[j++] = Utils.ToNumberStringList(double.Parse(dr1[TranslateTable.ckAmountToBePaid].ToString()), true);
                list[j++] = Utils.ToNumberStringList(double.Parse(dr1[TranslateTable.ckInstallmentAmount].ToString()), true);
                list[j++] = Utils.ToNumberStringList(double.Parse(dr1[TranslateTable.ckRemainder].ToString()), true);

                list[j++] = double.Parse(dr1[TranslateTable.ckNumberOfInstallments].ToString()).ToString();
                list[j++] = Utilities.DateTools.ToPersianDateString(DateTime.Parse(dr1[TranslateTable.ckFirstPayment].ToString()));
                list[j++] = dr1[TranslateTable.ckDescription].ToString();
                list[j++] = Utils.ToNumberStringList(double.Parse(dr1[TranslateTable.ckTotalAmount].ToString()), true);
                list[j++] = Utils.ToNumberStringList(double.Parse(dr1[TranslateTable.ckExtraExpense].ToString()), true);
                list[j++] = Utils.ToNumberStringList(double.Parse(dr1[TranslateTable.ckAmountPaid].ToString()), true);
                // Slots 14 to 16 hold zero unless a matching loan is found below, which overwrites
                // them with its balances.
                list[j++] = Utils.ToNumberString(0, true);
                list[j++] = Utils.ToNumberString(0, true);
                list[j++] = Utils.ToNumberString(0, true);

                // isNo stays true only when a loan with this row's ID is found and its
                // m_boodjeBalance is above zero. Otherwise it ends false.
                bool isNo = true;
                bool isFind = false;
                // This is a linear scan of all loans for each row, and it stops at the first loan
                // whose ID text equals the row's ID.
                foreach (LoanBalance loan in loanStates)
                {
                    if (loan.m_id.ToString() == dr1[TranslateTable.ckID].ToString())
                    {
                        isFind = true;
                        list[14] = Utils.ToNumberString(loan.m_currentBalance, true);
                        list[15] = Utils.ToNumberString(loan.m_tashilatBalance, true);
                        list[16] = Utils.ToNumberString(loan.m_boodjeBalance, true);
                        if (loan.m_boodjeBalance <= 0)
                            isNo = false;

                        // The totals are added under the same rule that later keeps the row. For
                        // example, a loan with m_boodjeBalance 500 counts under index 1 or 0,
                        // while one with 0 counts under index 2 or 0.
                        switch (tscState.SelectedIndex)
                        {
                            case 1:
                                if (isNo)
                                {
                                    allTotal2 += loan.m_currentBalance;
                                    allTotal3 += loan.m_tashilatBalance;
                                    allTotal4 += loan.m_boodjeBalance;
                                }
                                break;
                            case 2:
                                if (!isNo)
                                {
                                    allTotal2 += loan.m_currentBalance;
                                    allTotal3 += loan.m_tashilatBalance;
                                    allTotal4 += loan.m_boodjeBalance;
                                }
                                break;
                            default:
                                allTotal2 += loan.m_currentBalance;
                                allTotal3 += loan.m_tashilatBalance;
                                allTotal4 += loan.m_boodjeBalance;
                                break;
                        }
                        
                        break;
                    }
                }

                // A row with no matching loan is treated like a settled one. It is therefore kept
                // by index 2 but adds nothing to the three balance totals.
                if (!isFind)
                    isNo = false;

                if (tscState.SelectedIndex == 1)
                {
                    if (!isNo)
                        continue;
                }
                else
                {
                    if (tscState.SelectedIndex == 2)
                    {
                        if (isNo)
                            continue;
                    }
                }

                var li = new ListViewItem(list);
                // The tag holds the row's raw ID value, and it is what every selection-based
                // action reads.
                li.Tag = dr1[TranslateTable.ckID];
                // Rows with isNo false, meaning a zero or negative m_boodjeBalance or no matching
                // loan, are painted light green.
                if (!isNo)
                    li.BackColor = System.Drawing.Color.LightGreen;

                m_allItems.Add(li);
                liItems.Items.Add(li);

                // These two sums run only for rows that passed the tscState filter, so all five
                // totals describe the rows that are kept.
                allTotal += double.Parse(dr1[TranslateTable.ckTotalAmount].ToString());
                allTotal1 += double.Parse(dr1[TranslateTable.ckAmountPaid].ToString());
            }
            dr1.Close();

            TalveBex.Common.SqlHelper.Connection.Close();

            tslLoanPriceView.Text = @"مبلغ و خدمات: " + Utils.ToNumberStringList(allTotal, true) + @" " + CurrencyLabel.Currency;
            tslCurrentBalanceView.Text = @"پرداخت شده: " + Utils.ToNumberStringList(allTotal1, true) + @" " + CurrencyLabel.Currency;
            tslBalanceView.Text = @"مانده کل: " + Utils.ToNumberStringList(allTotal2, true) + @" " + CurrencyLabel.Currency;
            tslTashilatBalanceView.Text = @"مانده تسهیلات: " + Utils.ToNumberStringList(allTotal3, true) + @" " + CurrencyLabel.Currency;
            tslBoodjeBalanceView.Text = @"مانده بودجه: " + Utils.ToNumberStringList(allTotal4, true) + @" " + CurrencyLabel.Currency;
            tslCount.Text = liItems.Items.Count.ToString();
            // The rebuilt list has no selection, so every selection-based button is turned off
            // until the user picks a row.
            tsbDelete.Enabled = tsbChange.Enabled = tsbNotebook.Enabled = tsbPrint.Enabled = tsbLoanDetail.Enabled = tsbSMS.Enabled = false;

            liItems.Visible = true;

            // With a positive SearchCount, the tsbMore button and its label appear only when the
            // row count exceeds it. For example, with a limit of 200, a list of 350 rows shows
            // them.
            if (Utils.DisplayData.SearchCount > 0)
            {
                tsbMore.Visible = tslSearciConditionTitle.Visible = liItems.Items.Count > Utils.DisplayData.SearchCount;
            }
            else
                tsbMore.Visible = tslSearciConditionTitle.Visible = false;

            // Any existing search text is applied again, so a reload keeps the filter. This runs
            // even above the SearchCount limit.
            if (!string.IsNullOrEmpty(tstSearch.Text))
                Search();

            // Unless AutoSizeList is 2, the columns are resized to fit the new contents.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(liItems);
        }

        /// <summary>
        /// KeyPreview is set, so the form sees these keys before the focused control does.
        /// Shortcuts that act on a row run only while a row is selected.
        /// </summary>
        private void LoanListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // Clearing the text raises TextChanged, which may run Search on the old rows
                // before SetView replaces them.
                tstSearch.Text = @"";
                SetView();
            }
            else
            {
                if (e.Control && (e.KeyCode == Keys.N))
                    tsbAdd_Click(sender, e);
                else if (e.Control && (e.KeyCode == Keys.F))
                    tstSearch.Focus();
            }

            if (liItems.SelectedItems.Count > 0)
            {
                if (e.Control && (e.KeyCode == Keys.D))
                    tsbDelete_Click(sender, e);
                else if (e.Control && (e.KeyCode == Keys.P))
                    tsbNotebook_Click(sender, e);
                else if (e.Control && (e.KeyCode == Keys.L))
                {
                    if (tsbLoanDetail.Visible)
                        tsbLoanDetail_Click(sender, e);
                }
                else if (e.Control && (e.KeyCode == Keys.R))
                    tsbPrint_Click(sender, e);
                else if (e.Control && (e.KeyCode == Keys.M))
                {
                    if (tsbSMS.Visible)
                        tsbSMS_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// The buttons that act on one row follow the selection. Hidden SMS and detail buttons are
        /// enabled here too, but they stay hidden, and their shortcuts check Visible.
        /// </summary>
        private void liItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (liItems.SelectedItems.Count > 0)
            {
                tsbLoanDetail.Enabled = tsbSMS.Enabled = tsbChange.Enabled = tsbDelete.Enabled = tsbPrint.Enabled = tsbNotebook.Enabled = true;
            }
            else
            {
                tsbLoanDetail.Enabled = tsbSMS.Enabled = tsbChange.Enabled = tsbDelete.Enabled = tsbPrint.Enabled = tsbNotebook.Enabled = false;
            }
        }

        /// <summary>
        /// One comparer stays on the list across clicks. Later clicks pass the new column to
        /// UpdateComparer instead of creating a new comparer.
        /// </summary>
        private void ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (liItems.ListViewItemSorter == null)
                liItems.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer)liItems.ListViewItemSorter).UpdateComparer(e.Column);

            liItems.Sort();
        }

        /// <summary>
        /// Opens the add dialog with 0, whereas edit passes the selected ID. The list reloads only
        /// when the dialog returns OK.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            if (!_userAccess.HasAccess(AccessRules.Add, true))
                return;

            if (new LoanPersonAddForm(0).ShowDialog() == DialogResult.OK)
            {
                SetView();
            }
        }

        /// <summary>
        /// Runs the access check, then the reference check, then asks for confirmation. Only after
        /// a Yes does it delete and reload.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (!_userAccess.HasAccess(AccessRules.Delete, true))
                return;

            // Convert.ToInt32 is used because the tag holds the raw database value, not
            // necessarily a boxed int.
            var id = Convert.ToInt32(liItems.SelectedItems[0].Tag);

            // If the ID is found as referenced in the transaction table, an information message is
            // shown and nothing is deleted.
            if (TalveBex.Common.SqlHelper.IsReferenced(TranslateTable.tableTransaction, TranslateTable.ckTransactionType, id, TranslateTable.subLoan))
            {
                MessageBoxFa.Show("در تراکنش ها استفاده شده است و قابل حذف نیست", "هشدار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            MBFDialogResult r = MessageBoxFa.Show(Resources.String_64, Resources.String_15, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information);
            if (r == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                // Kardex rows are removed when either their HeaderID or their DetailID equals the
                // ID. Both statements run on the one open connection.
                TalveBex.Common.SqlHelper.ExecuteNonQuery($"Delete From {TranslateTable.tableKardex} Where HeaderID = " + id.ToString());
                TalveBex.Common.SqlHelper.ExecuteNonQuery($"Delete From {TranslateTable.tableKardex} Where DetailID = " + id.ToString());
                TalveBex.Common.SqlHelper.Connection.Close();

                SetView();
            }
        }

        /// <summary>
        /// Wired to the search box's TextChanged event. Live filtering happens only while the last
        /// load has no more rows than SearchCount; above that limit, the user must press tsbMore.
        /// </summary>
        private void tsSearch_Click(object sender, EventArgs e)
        {
            if ((Utils.DisplayData.SearchCount > 0) && (m_allItems.Count > Utils.DisplayData.SearchCount))
                return;

            Search();
        }

        /// <summary>
        /// Clears the search text and reloads from the database with the current filters.
        /// </summary>
        private void tbRefresh_Click(object sender, EventArgs e)
        {
            tstSearch.Text = "";
            SetView();
        }

        /// <summary>
        /// Opens the notebook for the selected row as a non-modal MDI child. The list is not
        /// reloaded afterwards.
        /// </summary>
        private void tsbNotebook_Click(object sender, EventArgs e)
        {
            new LoanNotebookForm((int)liItems.SelectedItems[0].Tag) { MdiParent = ParentForm }.Show();
        }

        /// <summary>
        /// Filling the pickers does not reload the list. The new dates take effect at the next
        /// SetView.
        /// </summary>
        private void tcbRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tscPeriod.SelectedIndex <= 0)
                return;

            DateTime? f = DateTime.Today;
            DateTime? s = DateTime.Today;
            // Utils.SetDates fills both dates from the chosen period index. Index 0 never gets
            // here, so custom dates entered by hand are kept.
            Utils.SetDates(tscPeriod.SelectedIndex, ref f, ref s);
            tseFirstDate.Value = f;
            tseSecondDate.Value = s;
        }

        private void tsbLoanDetail_Click(object sender, EventArgs e)
        {
            // Passes the row ID and the texts of slots 0 and 1, which hold the two full-name
            // values SetView put there.
            new LoanDetailListForm((int)liItems.SelectedItems[0].Tag, liItems.SelectedItems[0].SubItems[0].Text, liItems.SelectedItems[0].SubItems[1].Text) { MdiParent = ParentForm }.Show();
        }

        /// <summary>
        /// Builds one SMS per selected row from the template of SMS section 22 and shows them in a
        /// modal sending form.
        /// </summary>
        private void tsbSMS_Click(object sender, EventArgs e)
        {
            SMSSection smail = Array.Find(TalveBex.AppConstants.SmsSections, s => s.ID == 22);

            m_smsMessages.Clear();

            var strids = "";
            // Builds a comma-separated ID list from the selected rows' tags.
            for (int i = 0; i < liItems.SelectedItems.Count; i++)
            {
                strids += liItems.SelectedItems[i].Tag?.ToString() + ",";
            }

            // The trailing comma is removed, so a tag of 12 gives "12,", which becomes "12". The
            // button and the shortcut both need a selection, so at least one ID is present.
            strids = strids.Substring(0, strids.Length - 1);

            Utils.OpenConnection();
            // Reads each selected loan with its person's name and mobile, which are used to fill
            // the template placeholders.
            OleDbDataReader dr = new OleDbCommand($@"select {TranslateTable.subLoan}.{TranslateTable.ckID}, {TranslateTable.ckFullName}, {TranslateTable.ckMobile}, {TranslateTable.ckSerial}, {TranslateTable.ckDate}, 
 {TranslateTable.ckTotalAmount}, {TranslateTable.ckNumberOfInstallments}, {TranslateTable.ckInstallmentAmount}, {TranslateTable.ckFirstPayment}, {TranslateTable.ckNumber}, {TranslateTable.ckDescription} from {TranslateTable.subLoan} inner join {TranslateTable.tablePerson} on {TranslateTable.subLoan}.{TranslateTable.ckPerson} = {TranslateTable.tablePerson}.{TranslateTable.ckID} Where {TranslateTable.subLoan}.{TranslateTable.ckID} in ({strids})", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                var text2 = smail.Text;

                text2 = text2.Replace(@"نام", dr[TranslateTable.ckFullName].ToString());
                text2 = text2.Replace(@"سریال", dr[TranslateTable.ckSerial].ToString());
                text2 = text2.Replace(@"شماره", dr[TranslateTable.ckNumber].ToString());
                // The first payment's date and the instalment amount go before the loan's date and
                // total amount, whose words their placeholders begin with.
                text2 = text2.Replace(@"تاریخ اولین قسط", Utilities.DateTools.ToPersianDateString((DateTime)dr[TranslateTable.ckFirstPayment]));
                text2 = text2.Replace(@"مبلغ قسط", dr[TranslateTable.ckInstallmentAmount].ToString());
                text2 = text2.Replace(@"تاریخ", Utilities.DateTools.ToPersianDateString((DateTime)dr[TranslateTable.ckDate]));
                text2 = text2.Replace(@"مبلغ", dr[TranslateTable.ckTotalAmount].ToString());
                text2 = text2.Replace(@"اقساط", dr[TranslateTable.ckNumberOfInstallments].ToString());
                text2 = text2.Replace(@"توضیحات", dr[TranslateTable.ckDescription].ToString());

                // The today placeholder is replaced with the current date in Persian form.
                text2 = text2.Replace(@"امروز", Utilities.DateTools.ToPersianDateString(DateTime.Today));

                // Each message gets the trimmed loan ID, the person's mobile and the filled text.
                m_smsMessages.Add(new SMSMessage(dr[TranslateTable.ckID].ToString().Trim(), dr[TranslateTable.ckMobile].ToString(), text2));
            }
            dr.Close();

            TalveBex.Common.SqlHelper.Connection.Close();

            var f = new SMSSendingForm(m_smsMessages);
            f.ShowDialog();
        }

        /// <summary>
        /// Shows or hides the main toolbar and flips the arrow image to match.
        /// </summary>
        private void tsbDownload_Click(object sender, EventArgs e)
        {
            if (tsMain.Visible)
            {
                tsMain.Visible = false;
                tsbDownload.Image = Resources.down_1_16;
            }
            else
            {
                tsMain.Visible = true;
                tsbDownload.Image = Resources.up_1_16;
            }
        }

        private void tsbResize_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(liItems);
        }

        /// <summary>
        /// Runs the search that typing skips above the SearchCount limit, hiding the list while it
        /// is rebuilt.
        /// </summary>
        private void tsbMore_Click(object sender, EventArgs e)
        {
            liItems.Visible = false;

            Search();

            liItems.Visible = true;
        }

        /// <summary>
        /// Rebuilds the visible rows from m_allItems. A row is kept if any of its cells, after
        /// NormalizeText, contains the normalized key. For example, the key "12" keeps a row whose
        /// mobile or amount text contains "12".
        /// </summary>
        private void Search()
        {
            liItems.Items.Clear();

            var strKey = Utilities.DateTools.NormalizeText(tstSearch.Text);
            if (string.IsNullOrEmpty(strKey))
            {
                liItems.Items.AddRange(m_allItems.ToArray());
            }
            else
            {
                foreach (ListViewItem li in m_allItems)
                {
                    for (var i = 0; i < li.SubItems.Count; i++)
                    {
                        if (Utilities.DateTools.NormalizeText(li.SubItems[i].Text).Contains(strKey))
                        {
                            liItems.Items.Add(li);
                            break;
                        }
                    }
                }
            }

            // Only the count is updated. The status-bar totals still describe the whole last load.
            tslCount.Text = liItems.Items.Count.ToString();

            // Restoring rows drops the selection, so the row buttons are turned off again.
            tsbDelete.Enabled = tsbChange.Enabled = tsbPrint.Enabled = tsbNotebook.Enabled = tsbLoanDetail.Enabled = tsbSMS.Enabled = false;
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            // Opens the A5 loan print for the selected row as a modal dialog.
            new DocPrintForm((int)liItems.SelectedItems[0].Tag, DocTypes.Loan, PrintTypes.A5).ShowDialog();
        }

        /// <summary>
        /// Needs Edit access. It reopens the add form with the selected ID and reloads the list
        /// when the dialog returns OK.
        /// </summary>
        private void tsbChange_Click(object sender, EventArgs e)
        {
            if (!_userAccess.HasAccess(AccessRules.Edit, true))
                return;

            if (new LoanPersonAddForm((int)liItems.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
            {
                SetView();
            }
        }

        /// <summary>
        /// Disposes the designer component container, if there is one, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. The order of the column headers added to liItems
        /// fixes the slot indices SetView fills, and tstSearch's TextChanged event is wired to
        /// tsSearch_Click.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(LoanPersonListForm));
            this.liItems = new System.Windows.Forms.ListView();
            this.chCode = new System.Windows.Forms.ColumnHeader();
            this.cdFullName = new System.Windows.Forms.ColumnHeader();
            this.chFullName = new System.Windows.Forms.ColumnHeader();
            this.chMobile = new System.Windows.Forms.ColumnHeader();
            this.chBillNumber = new System.Windows.Forms.ColumnHeader();
            this.cdBalance = new System.Windows.Forms.ColumnHeader();
            this.chTitle = new System.Windows.Forms.ColumnHeader();
            this.chDeadline = new System.Windows.Forms.ColumnHeader();
            this.chTashilatBalance = new System.Windows.Forms.ColumnHeader();
            this.chCurrentBalance = new System.Windows.Forms.ColumnHeader();
            this.chBoodjeBalance = new System.Windows.Forms.ColumnHeader();
            this.chOKDate = new System.Windows.Forms.ColumnHeader();
            this.cdDate = new System.Windows.Forms.ColumnHeader();
            this.chDate = new System.Windows.Forms.ColumnHeader();
            this.chBalance = new System.Windows.Forms.ColumnHeader();
            this.chTashilatRemainder = new System.Windows.Forms.ColumnHeader();
            this.chBoodjeRemainder = new System.Windows.Forms.ColumnHeader();
            this.tsSearch = new System.Windows.Forms.ToolStrip();
            this.tslSearch = new System.Windows.Forms.ToolStripLabel();
            this.tstSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsbMore = new System.Windows.Forms.ToolStripButton();
            this.tslSearciConditionTitle = new System.Windows.Forms.ToolStripLabel();
            this.tscState = new System.Windows.Forms.ToolStripComboBox();
            this.tslLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tscPerson = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.tslSearch1 = new System.Windows.Forms.ToolStripLabel();
            this.tscState2 = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.tslLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tseFirstDate = new ValdaLor.ToolStripEasyDateTime();
            this.tsSearchPeriod = new System.Windows.Forms.ToolStripLabel();
            this.tseSecondDate = new ValdaLor.ToolStripEasyDateTime();
            this.tsSearchCondation = new System.Windows.Forms.ToolStripLabel();
            this.tscPeriod = new System.Windows.Forms.ToolStripComboBox();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbDownload = new System.Windows.Forms.ToolStripButton();
            this.tsbResize = new System.Windows.Forms.ToolStripButton();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbChange = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbLoanDetail = new System.Windows.Forms.ToolStripButton();
            this.tsbNotebook = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbSMS = new System.Windows.Forms.ToolStripButton();
            this.msMain = new System.Windows.Forms.StatusStrip();
            this.tslLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslLoanPrice = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslLoanPriceView = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslCurrentBalance = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslCurrentBalanceView = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslBalance = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslBalanceView = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslTashilatBalance = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslTashilatBalanceView = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslBoodjeBalance = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslBoodjeBalanceView = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsSearch.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.msMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // liItems
            // 
            this.liItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCode,
            this.cdFullName,
            this.chFullName,
            this.chMobile,
            this.chBillNumber,
            this.cdBalance,
            this.chTitle,
            this.chDeadline,
            this.chTashilatBalance,
            this.chCurrentBalance,
            this.chBoodjeBalance,
            this.chOKDate,
            this.cdDate,
            this.chDate,
            this.chBalance,
            this.chTashilatRemainder,
            this.chBoodjeRemainder});
            this.liItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.liItems.FullRowSelect = true;
            this.liItems.GridLines = true;
            this.liItems.HideSelection = false;
            this.liItems.Location = new System.Drawing.Point(0, 94);
            this.liItems.MultiSelect = false;
            this.liItems.Name = "liItems";
            this.liItems.RightToLeftLayout = true;
            this.liItems.Size = new System.Drawing.Size(1213, 260);
            this.liItems.TabIndex = 2;
            this.liItems.UseCompatibleStateImageBehavior = false;
            this.liItems.View = System.Windows.Forms.View.Details;
            this.liItems.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ColumnClick);
            this.liItems.SelectedIndexChanged += new System.EventHandler(this.liItems_SelectedIndexChanged);
            // 
            // chCode
            // 
            this.chCode.Text = "کدپرسنلی";
            this.chCode.Width = 120;
            // 
            // cdFullName
            // 
            this.cdFullName.Text = "نام";
            this.cdFullName.Width = 120;
            // 
            // chFullName
            // 
            this.chFullName.Text = "طراح";
            this.chFullName.Width = 100;
            // 
            // chMobile
            // 
            this.chMobile.Text = "موبایل";
            this.chMobile.Width = 90;
            // 
            // chBillNumber
            // 
            this.chBillNumber.Text = "شماره";
            this.chBillNumber.Width = 65;
            // 
            // cdBalance
            // 
            this.cdBalance.Text = "مبلغ کل قرارداد";
            this.cdBalance.Width = 85;
            // 
            // chTitle
            // 
            this.chTitle.Text = "مبلغ پیشنهادی";
            this.chTitle.Width = 110;
            // 
            // chDeadline
            // 
            this.chDeadline.Text = "مبلغ واریزی طراح";
            this.chDeadline.Width = 110;
            // 
            // chTashilatBalance
            // 
            this.chTashilatBalance.Text = "مبلغ واریزی مشتری";
            this.chTashilatBalance.Width = 125;
            // 
            // chCurrentBalance
            // 
            this.chCurrentBalance.Text = "کمیسون سایت";
            this.chCurrentBalance.Width = 100;
            // 
            // chBoodjeBalance
            // 
            this.chBoodjeBalance.Text = "مانده طراح";
            this.chBoodjeBalance.Width = 100;
            // 
            // chOKDate
            // 
            this.chOKDate.Text = "تاریخ نامه قرارداد";
            this.chOKDate.Width = 100;
            // 
            // cdDate
            // 
            this.cdDate.Text = "تاریخ";
            // 
            // chDate
            // 
            this.chDate.Text = "تاریخ قرارداد";
            this.chDate.Width = 100;
            // 
            // chBalance
            // 
            this.chBalance.Text = "مانده کل";
            // 
            // chTashilatRemainder
            // 
            this.chTashilatRemainder.Text = "مانده تسهیلات";
            // 
            // chBoodjeRemainder
            // 
            this.chBoodjeRemainder.Text = "مانده بودجه";
            // 
            // tsSearch
            // 
            this.tsSearch.Font = new System.Drawing.Font("B Yekan", 9F);
            this.tsSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslSearch,
            this.tstSearch,
            this.tsbMore,
            this.tslSearciConditionTitle,
            this.tscState,
            this.tslLabel1,
            this.tscPerson,
            this.tslSearch1,
            this.tscState2,
            this.tslLabel2,
            this.tseFirstDate,
            this.tsSearchPeriod,
            this.tseSecondDate,
            this.tsSearchCondation,
            this.tscPeriod,
            this.tsbRefresh,
            this.tsbDownload,
            this.tsbResize});
            this.tsSearch.Location = new System.Drawing.Point(0, 69);
            this.tsSearch.Name = "tsSearch";
            this.tsSearch.Size = new System.Drawing.Size(1213, 25);
            this.tsSearch.TabIndex = 4;
            this.tsSearch.Text = "toolStrip2";
            // 
            // tslSearch
            // 
            this.tslSearch.Font = new System.Drawing.Font("B Yekan", 9F);
            this.tslSearch.Name = "tslSearch";
            this.tslSearch.Size = new System.Drawing.Size(49, 22);
            this.tslSearch.Text = "جستجو:";
            // 
            // tstSearch
            // 
            this.tstSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tstSearch.Font = new System.Drawing.Font("B Yekan", 9F);
            this.tstSearch.Name = "tstSearch";
            this.tstSearch.Size = new System.Drawing.Size(100, 25);
            this.tstSearch.TextChanged += new System.EventHandler(this.tsSearch_Click);
            // 
            // tsbMore
            // 
            this.tsbMore.Image = global::TalveBex.Properties.Resources.Search_16;
            this.tsbMore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMore.Name = "tsbMore";
            this.tsbMore.Size = new System.Drawing.Size(65, 22);
            this.tsbMore.Text = "شرط بیشتر";
            this.tsbMore.Visible = false;
            this.tsbMore.Click += new System.EventHandler(this.tsbMore_Click);
            // 
            // tslSearciConditionTitle
            // 
            this.tslSearciConditionTitle.Name = "tslSearciConditionTitle";
            this.tslSearciConditionTitle.Size = new System.Drawing.Size(20, 22);
            this.tslSearciConditionTitle.Text = "و";
            this.tslSearciConditionTitle.Visible = false;
            // 
            // tscState
            // 
            this.tscState.AutoSize = false;
            this.tscState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tscState.Font = new System.Drawing.Font("B Yekan", 9F);
            this.tscState.Items.AddRange(new object[] {
            "همه",
            "عاقد شده",
            "واریز تکمیل"});
            this.tscState.Name = "tscState";
            this.tscState.Size = new System.Drawing.Size(100, 22);
            // 
            // tslLabel1
            // 
            this.tslLabel1.Name = "tslLabel1";
            this.tslLabel1.Size = new System.Drawing.Size(45, 22);
            this.tslLabel1.Text = "مربوط به";
            // 
            // tscPerson
            // 
            this.tscPerson.DropDownHeight = 300;
            this.tscPerson.DropDownWidth = 250;
            this.tscPerson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tscPerson.Font = new System.Drawing.Font("B Yekan", 9F);
            this.tscPerson.HighlightMatches = false;
            this.tscPerson.IntegralHeight = false;
            this.tscPerson.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tscPerson.Name = "tscPerson";
            this.tscPerson.Size = new System.Drawing.Size(121, 25);
            // 
            // tslSearch1
            // 
            this.tslSearch1.Name = "tslSearch1";
            this.tslSearch1.Size = new System.Drawing.Size(26, 22);
            this.tslSearch1.Text = "با X";
            // 
            // tscState2
            // 
            this.tscState2.DropDownHeight = 300;
            this.tscState2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tscState2.Font = new System.Drawing.Font("B Yekan", 9F);
            this.tscState2.HighlightMatches = false;
            this.tscState2.IntegralHeight = false;
            this.tscState2.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tscState2.Name = "tscState2";
            this.tscState2.Size = new System.Drawing.Size(121, 25);
            // 
            // tslLabel2
            // 
            this.tslLabel2.Name = "tslLabel2";
            this.tslLabel2.Size = new System.Drawing.Size(44, 22);
            this.tslLabel2.Text = "از تاریخ";
            // 
            // tseFirstDate
            // 
            this.tseFirstDate.BackColor = System.Drawing.SystemColors.Window;
            this.tseFirstDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tseFirstDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tseFirstDate.Font = new System.Drawing.Font("B Yekan", 8.25F);
            this.tseFirstDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tseFirstDate.Name = "tseFirstDate";
            this.tseFirstDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tseFirstDate.Size = new System.Drawing.Size(100, 22);
            this.tseFirstDate.UsePersianFormat = true;
            // 
            // tsSearchPeriod
            // 
            this.tsSearchPeriod.Name = "tsSearchPeriod";
            this.tsSearchPeriod.Size = new System.Drawing.Size(44, 22);
            this.tsSearchPeriod.Text = "تا تاریخ";
            // 
            // tseSecondDate
            // 
            this.tseSecondDate.BackColor = System.Drawing.SystemColors.Window;
            this.tseSecondDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tseSecondDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tseSecondDate.Font = new System.Drawing.Font("B Yekan", 8.25F);
            this.tseSecondDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tseSecondDate.Name = "tseSecondDate";
            this.tseSecondDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tseSecondDate.Size = new System.Drawing.Size(100, 22);
            this.tseSecondDate.UsePersianFormat = true;
            // 
            // tsSearchCondation
            // 
            this.tsSearchCondation.Name = "tsSearchCondation";
            this.tsSearchCondation.Size = new System.Drawing.Size(61, 22);
            this.tsSearchCondation.Text = "درمدت";
            // 
            // tscPeriod
            // 
            this.tscPeriod.AutoSize = false;
            this.tscPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tscPeriod.Font = new System.Drawing.Font("B Yekan", 9F);
            this.tscPeriod.Items.AddRange(new object[] {
            "دلخواه",
            "امروز",
            "1 هفته قبل",
            "1 ماه قبل",
            "1 سال قبل",
            "کل گذشته",
            "کل آینده",
            "کل"});
            this.tscPeriod.Name = "tscPeriod";
            this.tscPeriod.Size = new System.Drawing.Size(80, 22);
            this.tscPeriod.SelectedIndexChanged += new System.EventHandler(this.tcbRange_SelectedIndexChanged);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::TalveBex.Properties.Resources.Refresh_16;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(91, 22);
            this.tsbRefresh.Text = "نمایش همه";
            this.tsbRefresh.ToolTipText = "نمایش همه";
            this.tsbRefresh.Click += new System.EventHandler(this.tbRefresh_Click);
            // 
            // tsbDownload
            // 
            this.tsbDownload.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbDownload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDownload.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.tsbDownload.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDownload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDownload.Name = "tsbDownload";
            this.tsbDownload.Size = new System.Drawing.Size(23, 22);
            this.tsbDownload.Click += new System.EventHandler(this.tsbDownload_Click);
            // 
            // tsbResize
            // 
            this.tsbResize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbResize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbResize.Image = global::TalveBex.Properties.Resources.Resize_16;
            this.tsbResize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbResize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbResize.Name = "tsbResize";
            this.tsbResize.Size = new System.Drawing.Size(23, 22);
            this.tsbResize.Text = "نمایش همه";
            this.tsbResize.Click += new System.EventHandler(this.tsbResize_Click);
            // 
            // tsMain
            // 
            this.tsMain.Font = new System.Drawing.Font("B Yekan", 9F);
            this.tsMain.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbChange,
            this.tsbDelete,
            this.tsbLoanDetail,
            this.tsbNotebook,
            this.tsbPrint,
            this.tsbSMS});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(1213, 69);
            this.tsMain.TabIndex = 1;
            this.tsMain.Text = "toolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = global::TalveBex.Properties.Resources.FolderAdd_48;
            this.tsbAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(52, 66);
            this.tsbAdd.Text = "جدید";
            this.tsbAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAdd.ToolTipText = "جدید";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbChange
            // 
            this.tsbChange.Enabled = false;
            this.tsbChange.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
            this.tsbChange.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbChange.Name = "tsbChange";
            this.tsbChange.Size = new System.Drawing.Size(52, 66);
            this.tsbChange.Text = "ویرایش";
            this.tsbChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbChange.ToolTipText = "ویرایش";
            this.tsbChange.Click += new System.EventHandler(this.tsbChange_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Enabled = false;
            this.tsbDelete.Image = global::TalveBex.Properties.Resources.FolderDelete_48;
            this.tsbDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(52, 66);
            this.tsbDelete.Text = "حذف";
            this.tsbDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDelete.ToolTipText = "حذف";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbLoanDetail
            // 
            this.tsbLoanDetail.Enabled = false;
            this.tsbLoanDetail.Image = global::TalveBex.Properties.Resources.FolderLoan_48;
            this.tsbLoanDetail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbLoanDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLoanDetail.Name = "tsbLoanDetail";
            this.tsbLoanDetail.Size = new System.Drawing.Size(80, 66);
            this.tsbLoanDetail.Text = "دفترچه پرداخت";
            this.tsbLoanDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbLoanDetail.ToolTipText = "دفترچه پرداخت";
            this.tsbLoanDetail.Click += new System.EventHandler(this.tsbLoanDetail_Click);
            // 
            // tsbNotebook
            // 
            this.tsbNotebook.Enabled = false;
            this.tsbNotebook.Image = global::TalveBex.Properties.Resources.FolderPrint_48;
            this.tsbNotebook.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbNotebook.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNotebook.Name = "tsbNotebook";
            this.tsbNotebook.Size = new System.Drawing.Size(83, 66);
            this.tsbNotebook.Text = "فاکتور قرارداد";
            this.tsbNotebook.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbNotebook.ToolTipText = "فاکتور قرارداد";
            this.tsbNotebook.Click += new System.EventHandler(this.tsbNotebook_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Enabled = false;
            this.tsbPrint.Image = global::TalveBex.Properties.Resources.FolderPrintGreen_48;
            this.tsbPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(60, 66);
            this.tsbPrint.Text = "سابقه نامه";
            this.tsbPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbPrint.ToolTipText = "سابقه نامه";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbSMS
            // 
            this.tsbSMS.Enabled = false;
            this.tsbSMS.Image = global::TalveBex.Properties.Resources.FolderSMS_48;
            this.tsbSMS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSMS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSMS.Name = "tsbSMS";
            this.tsbSMS.Size = new System.Drawing.Size(75, 66);
            this.tsbSMS.Text = "پیامک دسته جمعی";
            this.tsbSMS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSMS.ToolTipText = "پیامک دسته جمعی";
            this.tsbSMS.Click += new System.EventHandler(this.tsbSMS_Click);
            // 
            // msMain
            // 
            this.msMain.Font = new System.Drawing.Font("B Yekan", 9F);
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslLabel,
            this.tslCount,
            this.tslLoanPrice,
            this.tslLoanPriceView,
            this.tslCurrentBalance,
            this.tslCurrentBalanceView,
            this.tslBalance,
            this.tslBalanceView,
            this.tslTashilatBalance,
            this.tslTashilatBalanceView,
            this.tslBoodjeBalance,
            this.tslBoodjeBalanceView});
            this.msMain.Location = new System.Drawing.Point(0, 354);
            this.msMain.Name = "msMain";
            this.msMain.Size = new System.Drawing.Size(1213, 22);
            this.msMain.TabIndex = 0;
            this.msMain.Text = "statusStrip1";
            // 
            // tslLabel
            // 
            this.tslLabel.Name = "tslLabel";
            this.tslLabel.Size = new System.Drawing.Size(77, 17);
            this.tslLabel.Text = "تعداد تراکنش:";
            // 
            // tslCount
            // 
            this.tslCount.Name = "tslCount";
            this.tslCount.Size = new System.Drawing.Size(0, 17);
            // 
            // tslLoanPrice
            // 
            this.tslLoanPrice.Name = "tslLoanPrice";
            this.tslLoanPrice.Size = new System.Drawing.Size(12, 17);
            this.tslLoanPrice.Text = "|";
            // 
            // tslLoanPriceView
            // 
            this.tslLoanPriceView.Name = "tslLoanPriceView";
            this.tslLoanPriceView.Size = new System.Drawing.Size(52, 17);
            this.tslLoanPriceView.Text = "---------";
            // 
            // tslCurrentBalance
            // 
            this.tslCurrentBalance.Name = "tslCurrentBalance";
            this.tslCurrentBalance.Size = new System.Drawing.Size(12, 17);
            this.tslCurrentBalance.Text = "|";
            // 
            // tslCurrentBalanceView
            // 
            this.tslCurrentBalanceView.Name = "tslCurrentBalanceView";
            this.tslCurrentBalanceView.Size = new System.Drawing.Size(52, 17);
            this.tslCurrentBalanceView.Text = "---------";
            // 
            // tslBalance
            // 
            this.tslBalance.Name = "tslBalance";
            this.tslBalance.Size = new System.Drawing.Size(12, 17);
            this.tslBalance.Text = "|";
            // 
            // tslBalanceView
            // 
            this.tslBalanceView.Name = "tslBalanceView";
            this.tslBalanceView.Size = new System.Drawing.Size(52, 17);
            this.tslBalanceView.Text = "---------";
            // 
            // tslTashilatBalance
            // 
            this.tslTashilatBalance.Name = "tslTashilatBalance";
            this.tslTashilatBalance.Size = new System.Drawing.Size(12, 17);
            this.tslTashilatBalance.Text = "|";
            // 
            // tslTashilatBalanceView
            // 
            this.tslTashilatBalanceView.Name = "tslTashilatBalanceView";
            this.tslTashilatBalanceView.Size = new System.Drawing.Size(52, 17);
            this.tslTashilatBalanceView.Text = "---------";
            // 
            // tslBoodjeBalance
            // 
            this.tslBoodjeBalance.Name = "tslBoodjeBalance";
            this.tslBoodjeBalance.Size = new System.Drawing.Size(12, 17);
            this.tslBoodjeBalance.Text = "|";
            // 
            // tslBoodjeBalanceView
            // 
            this.tslBoodjeBalanceView.Name = "tslBoodjeBalanceView";
            this.tslBoodjeBalanceView.Size = new System.Drawing.Size(52, 17);
            this.tslBoodjeBalanceView.Text = "---------";
            // 
            // LoanPersonListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1213, 376);
            this.Controls.Add(this.liItems);
            this.Controls.Add(this.tsSearch);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.msMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "LoanPersonListForm";
            this.Text = "پرونده های مشتری";
            this.Load += new System.EventHandler(this.LoanListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LoanListForm_KeyDown);
            this.tsSearch.ResumeLayout(false);
            this.tsSearch.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// A combo entry whose ToString gives the displayed text. m_state holds the database ID, or
        /// 0 for the "all" placeholder.
        /// </summary>
        private class ComboItem
        {
            public int m_state;
            public string m_FullName;

            public override string ToString()
            {
                return m_FullName;
            }
        }

        /// <summary>
        /// The balances of one loan, read from the loan table. m_tashilatBalance comes from
        /// ckTotalAmount, m_currentBalance from ckInstallmentAmount and m_boodjeBalance from
        /// ckRemainder.
        /// </summary>
        private struct LoanBalance
        {
            public int m_id;
            public double m_tashilatBalance;
            public double m_currentBalance;
            public double m_boodjeBalance;
        }
    }
}
