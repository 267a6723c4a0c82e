/*
 * Shows transfer records for a date range in a list, with a search box that filters rows already
 * loaded. GetAccounts queries the database for the StartDate–EndDate range. It fills both the
 * visible list and the TransferItems cache and totals the amounts in price. GetTemp rebuilds the
 * visible list from that cache, so filtering needs no further query. Add, edit, copy and delete
 * reload through GetAccounts when they finish. Keyboard shortcuts reach the form first
 * (KeyPreview) and call the same handlers.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using TalveBex.Properties;
using ValdaLor.Code;
using ValdaLor.Classes;
using TalveBex.Financial;
using static ValdaLor.Classes.Constants;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Report;

namespace TalveBex.Evidence
{
    public partial class TransferListForm : LocalForm
    {
        /// <summary>
        /// Sum of the Price column over every row of the last load, unfiltered; GetTemp shows it
        /// directly when the search box is empty.
        /// </summary>
        private double price;
        /// <summary>
        /// Every row from the last load, kept apart from ListItems.Items, which may hold only the
        /// filtered subset; both hold the same ListViewItem objects.
        /// </summary>
        private readonly List<ListViewItem> TransferItems = new List<ListViewItem>();
        private readonly UserAccess Access;

        public TransferListForm()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because that is where Name is set to
            // "TransferListForm", the key used for the permission lookup.
            Access = UserAccess.GetFromTag(Name);

            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(ToolbarTop);
            Utils.EditListViewCurrency(ref ListItems);
            
            #region سطح دسترسی
            
            // The Ctrl+R shortcut in ListItemsKeyDown repeats this same check, so hiding the
            // button also disables its shortcut.
            if (TalveBex.AppConstants.Software == Softwares.Check)
                PrintSetup.Visible = false;
            
            #endregion
        }

        #region رخدادها

        private void FormLoad(object sender, EventArgs e)
        {
            // Index 0 is "Select", which DateSelectItemClick ignores, so this does not overwrite
            // the default dates set next.
            Sort.SelectedIndex = 0;
            // Default range is the last week: on the 10th, StartDate is the 3rd and EndDate the
            // 10th.
            StartDate.Value = DateTime.Today.AddDays(-7);
            EndDate.Value = DateTime.Today;

            if (Utils.DisplayData.DateLanguage==1)
            {
                StartDate.UsePersianFormat = false;
                EndDate.UsePersianFormat = false;
            }

            GetAccounts();
        }

        private void ListItemsSelectedIndexChanged(object sender, EventArgs e)
        {
            // Row actions are enabled exactly when at least one row is selected; the designer
            // starts them disabled.
            if (ListItems.SelectedItems.Count > 0)
            {
                PrintThermalItem.Enabled = 
                    PrintSetup.Enabled = 
                    PrintA5Item.Enabled = 
                    CopyItem.Enabled = 
                    EditItem.Enabled = 
                    DeleteItem.Enabled = true;
            }
            else
            {
                PrintThermalItem.Enabled = 
                    PrintSetup.Enabled = 
                    PrintA5Item.Enabled = 
                    CopyItem.Enabled = 
                    EditItem.Enabled = 
                    DeleteItem.Enabled = false;
            }
        }

        private void ListItemsColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The first click creates the comparer; later clicks pass the new column to the same
            // comparer instead of replacing it.
            if (ListItems.ListViewItemSorter == null)
                ListItems.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer) ListItems.ListViewItemSorter).UpdateComparer(e.Column);

            ListItems.Sort();
        }

        private void TxtSearchChanged(object sender, EventArgs e)
        {
            // With SearchCount 500 and 800 cached rows, typing does nothing; the user must press
            // SearchButton, which GetAccounts shows under the same condition. A SearchCount of 0
            // means no limit.
            if (Utils.DisplayData.SearchCount > 0 && TransferItems.Count > Utils.DisplayData.SearchCount)
                return;

            GetTemp();
        }

        private void RefreshItemClick(object sender, EventArgs e)
        {
            // Clearing a non-empty box raises TxtSearchChanged, so the old cache may be
            // re-filtered once before the reload.
            TxtSearch.Text = "";
            GetAccounts();
        }

        private void AddItemClick(object sender, EventArgs e)
        {
            if (Access.HasAccess(AccessRules.Add, true))
            {
                // The list reloads only when the dialog returns OK, so a cancelled dialog leaves
                // the rows as they are.
                if (new TransferAddForm(0, "Transfer").ShowDialog() == DialogResult.OK)
                    GetAccounts();
            }
        }

        private void EditItemClick(object sender, EventArgs e)
        {
            if (Access.HasAccess(AccessRules.Edit, true))
            {
                // Also wired to a double-click on the list; the first selected row's Tag supplies
                // the record ID.
                if (new TransferAddForm((int) ListItems.SelectedItems[0].Tag, "Transfer").ShowDialog() == DialogResult.OK)
                    GetAccounts();
            }
        }

        private void DeleteItemClick(object sender, EventArgs e)
        {
            if (Access.HasAccess(AccessRules.Delete, true))
            {
                if (MessageBoxFa.Show("آیا اطمینان به حذف این عناوین را دارید؟", "حذف عنوان", MessageBoxFaButtons.YesNo,
                    MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
                {
                    // One connection is opened for the whole batch. Each selected row then gets
                    // its own DELETE by the integer ID in its Tag, and the list reloads afterward.
                    Utils.OpenConnection();
                    for (int i = 0; i < ListItems.SelectedItems.Count; i++)
                    {
                        int id = (int) ListItems.SelectedItems[i].Tag;
                        TalveBex.Common.SqlHelper.ExecuteNonQuery("Delete From [Transfer] Where ID=" + id);
                    }

                    TalveBex.Common.SqlHelper.Connection.Close();
                    GetAccounts();
                }
            }
        }

        private void DateSelectItemClick(object sender, EventArgs e)
        {
            // Indices 1–7 follow the Sort items order, Today through This year, and Utils.SetDates
            // turns each into a range. Only the pickers change; rows stay the same until Refresh
            // or F5.
            if (Sort.SelectedIndex > 0)
            {
                DateTime? First = DateTime.Today;
                DateTime? Second = DateTime.Today;
                Utils.SetDates(Sort.SelectedIndex, ref First, ref Second);
                StartDate.Value = First;
                EndDate.Value = Second;
            }
        }

        private void PrintA5ItemClick(object sender, EventArgs e)
        {
            new FinancialPrintForm((int) ListItems.SelectedItems[0].Tag, PrintTypes.A5, FinanceTypes.Transfer).ShowDialog();
        }

        private void PrintThermalItemClick(object sender, EventArgs e)
        {
            new FinancialPrintForm((int)ListItems.SelectedItems[0].Tag, PrintTypes.Thermal, FinanceTypes.Transfer).ShowDialog();
        }

        private void ListItemsKeyDown(object sender, KeyEventArgs e)
        {
            // F5, Ctrl+N and Ctrl+F work with no selection; the remaining shortcuts need a
            // selected row because their handlers read SelectedItems[0].
            if (e.KeyCode == Keys.F5)
            {
                TxtSearch.Text = "";
                GetAccounts();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                AddItemClick(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                TxtSearch.Focus();
            }
            else if (ListItems.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    EditItemClick(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    DeleteItemClick(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.C)
                {
                    CopyItemClick(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    PrintA5ItemClick(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.Q)
                {
                    PrintThermalItemClick(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.R && TalveBex.AppConstants.Software != Softwares.Check)
                {
                    PrintDocClick(sender, e);
                }
            }
        }

        private void PrintDocClick(object sender, EventArgs e)
        {
            new TalveBex.Report.DocPrintForm((int)ListItems.SelectedItems[0].Tag, DocTypes.Transfer, PrintTypes.A5).ShowDialog();
        }

        private void ShowSettingSearchClick(object sender, EventArgs e)
        {
            // The arrow image shows whether the top toolbar can be collapsed (up) or expanded
            // (down).
            if (ToolbarTop.Visible)
            {
                ToolbarTop.Visible = false;
                ShowSettingSearch.Image = Resources.down_1_16;
            }
            else
            {
                ToolbarTop.Visible = true;
                ShowSettingSearch.Image =Resources.up_1_16;
            }
        }

        private void SearchClick(object sender, EventArgs e)
        {
            // The list is hidden while GetTemp refills it and shown again afterward.
            ListItems.Visible = false;
            GetTemp();
            ListItems.Visible = true;
        }

        private void ListAutoSizeClick(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(ListItems);
        }

        private void CopyItemClick(object sender, EventArgs e)
        {
            // Copying needs Add permission because it opens the add form in "TransferAdd" mode on
            // the selected row's data.
            if (Access.HasAccess(AccessRules.Add, true))
            {
                if (new TransferAddForm((int) ListItems.SelectedItems[0].Tag, "TransferAdd").ShowDialog() == DialogResult.OK)
                    GetAccounts();
            }
        }
        #endregion رخدادها

        #region متدها

        private void GetAccounts()
        {
            ListItems.Visible = false;
            var FromDate = StartDate.Value;
            var ToDate = EndDate.Value;
            // The list, the cache and the total are all reset together, so they never mix rows
            // from two loads.
            ListItems.Items.Clear();
            TransferItems.Clear();
            price = 0;

            #region دریافت اطلاعات

            int i;
            Utils.OpenConnection();
            var Dr = Utils.GetDateCmd("Transfer", "ID", FromDate, ToDate).ExecuteReader();

            while (Dr.Read())
            {
                i = 0;  
                // Slots are filled in the designer's column order (Code, Type, Title, Date,
                // Amount, Description, User); reordering columns means changing this order too.
                var item = new string[ListItems.Columns.Count];
                item[i++] = Dr[@"Code"].ToString();
                item[i++] = Dr[@"Type"].ToString();
                item[i++] = Dr[@"Title"].ToString();
                item[i++] = DateTime.Parse(Dr[@"Date"].ToString()).PersianDate();
                item[i++] = Utils.ToNumberStringList(double.Parse(Dr[@"Price"].ToString()), true);
                // Newlines are replaced with spaces so a multi-line description fits on one list
                // row.
                item[i++] = Dr[@"Text"].ToString().Replace(Environment.NewLine, @" ");
                item[i++] = Dr[@"RetailLogin"].ToString();

                // The record ID kept here is what edit, copy, delete and print pass on.
                var lst = new ListViewItem(item) { Tag = (int)Dr["ID"] };
                TransferItems.Add(lst);
                ListItems.Items.Add(lst);
                // The raw parsed price is added, not the formatted text placed in the row.
                price += double.Parse(Dr[@"Price"].ToString());
            }

            Dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            #endregion

            #region وضعیت
            LblPrice.Text = @"مجموع مبالغ: " + Utils.ToNumberStringList(price, true) + @" " + CurrencyLabel.Currency;
            ObjectCount.Text = ListItems.Items.Count.ToString();
            // Clearing the list dropped the selection, so the row actions are disabled to match.
            PrintThermalItem.Enabled = PrintA5Item.Enabled = EditItem.Enabled = DeleteItem.Enabled = CopyItem.Enabled = PrintSetup.Enabled = false;
            ListItems.Visible = true;

            if (Utils.DisplayData.SearchCount==0 || TransferItems.Count<=Utils.DisplayData.SearchCount)
            {
                SearchLabel.Visible = false;
                SearchButton.Visible = false;
            }
            else
            {
                @SearchLabel.Visible = true;
                SearchButton.Visible = true;
            }

            // A search left in the box is applied again to the freshly loaded rows.
            if (!string.IsNullOrEmpty(TxtSearch.Text))
                GetTemp();

            #endregion
            
            #region سایز ستونها
            //سایز ستونها متناسب با حجم نمایش
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(ListItems);
            #endregion
        }

        private void GetTemp()
        {
            double sum = 0;
            double p = 0;
            ListItems.Items.Clear();

            var Text = TxtSearch.Text.PersianString();

            // An empty search restores every cached row and reuses the stored total without
            // summing again.
            if (string.IsNullOrEmpty(Text))
            {
                ListItems.Items.AddRange(TransferItems.ToArray());
                sum = price;
            }
            else
            {
                foreach (ListViewItem Temptbl in TransferItems)
                {
                    for (int j = 0; j < Temptbl.SubItems.Count; j++)
                    {
                        // Each cell is normalized with PersianString before matching, so the
                        // comparison uses the same normalization as the search text.
                        if (!Temptbl.SubItems[j].Text.PersianString().Contains(Text))
                            continue;

                        ListItems.Items.Add(Temptbl);

                        // Subitem 4 is the Amount column. If its formatted text does not parse,
                        // the row is still listed but its amount is left out of the sum.
                        if (double.TryParse(Temptbl.SubItems[4].Text, out p))
                            sum += p;
                        else
                            break;
                        
                        // Both branches stop at the first matching cell, so each row is added at
                        // most once.
                        break;
                    }
                }
            }

            LblPrice.Text = @"مجموع مبالغ: " + Utils.ToNumberStringList(sum, true) + @" " + CurrencyLabel.Currency;
            ObjectCount.Text = ListItems.Items.Count.ToString();
            // Refilling the list cleared the selection, so the row actions are disabled as in
            // GetAccounts.
            PrintThermalItem.Enabled = PrintA5Item.Enabled = EditItem.Enabled = DeleteItem.Enabled = CopyItem.Enabled = PrintSetup.Enabled = false;
        }
        #endregion متدها

    }
}
