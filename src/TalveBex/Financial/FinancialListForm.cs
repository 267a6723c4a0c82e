/*
 * Lists the documents of one money type within a date range, totals their amounts, and lets the
 * user search, add, edit and delete them. The constructor picks a DocTable for the type, and that
 * table drives both the SELECT in LoadList and the DELETE in btnDelete_Click; a type with an empty
 * table name shows an empty list and cannot delete. LoadList fills _items with every loaded row
 * and mirrors them into lvMain, while Search only refilters lvMain from _items without a new
 * query. Add, group add and edit open the type's own form and reload the list only when that form
 * returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Financial
{
    /// <summary>
    /// The one list of money documents that MainForm opens for received, paid, cost, income,
    /// debtor, creditor, harvest, fund and wage documents. Each type keeps its rows in its own
    /// table and is added and edited with its own form; the group forms add many rows at once.
    /// </summary>
    public partial class FinancialListForm : LocalForm
    {
        /// <summary>
        /// Where one document type keeps its rows: table, id, number, date, amount and
        /// description columns. An empty table name means the type's SQL is not in plain text.
        /// </summary>
        private class DocTable
        {
            /// <summary>
            /// Table and column names are pasted into SQL inside brackets; AddMode and EditMode are
            /// handed unchanged to the type's add form, and an empty string is a valid value.
            /// </summary>
            public string Table, ID, No, Date, Price, Desc, AddMode, EditMode;
        }

        private readonly DocTypes _docType;
        private readonly int _factorID;
        private readonly string _factorTable;
        private readonly DocTable _table;
        /// <summary>
        /// Every row from the last load, in query order; Search rebuilds lvMain from this list, so
        /// searching never re-reads the database.
        /// </summary>
        private readonly List<ListViewItem> _items = new List<ListViewItem>();
        /// <summary>
        /// Rights are looked up by the form's Name, so renaming the form changes which rights
        /// apply.
        /// </summary>
        private UserAccess _access;

        /// <summary>
        /// factorID and factorTable name the invoice whose payments or receipts are asked for
        /// (FactorListForm); MainForm passes 0 and "".
        /// </summary>
        public FinancialListForm(DocTypes docType, int factorID, string factorTable)
        {
            InitializeComponent();
            _docType = docType;
            _factorID = factorID;
            _factorTable = factorTable;
            // LoadList and btnDelete_Click read _table, so it must be set before the Load event
            // runs.
            _table = GetTable(docType);
            _access = UserAccess.GetFromTag(Name);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(toolMain);
            Utils.EditListViewCurrency(ref lvMain);
            Text = GetTitle(docType);
            // فقط این انواع فرم ثبت گروهی دارند و صندوق فرم ثبت تکی ندارد
            btnAddGroup.Visible = docType == DocTypes.Received || docType == DocTypes.Pay || docType == DocTypes.Harvest || docType == DocTypes.Fund || docType == DocTypes.Wage;
            btnAdd.Visible = btnEdit.Visible = docType != DocTypes.Fund;
        }

        /// <summary>
        /// Income, Fund and any other value reach the default case with an empty Table. Pay, Debtor
        /// and Wage reuse the id column as the number column, so their number column shows the id.
        /// </summary>
        private static DocTable GetTable(DocTypes docType)
        {
            switch (docType)
            {
                case DocTypes.Received:
                    return new DocTable { Table = "receive", ID = "r_id", No = "r_no", Date = "r_date", Price = "r_price", Desc = "r_desc", AddMode = "new", EditMode = "edit" };
                case DocTypes.Pay:
                    return new DocTable { Table = "payment", ID = "nid", No = "nid", Date = "dPayDate", Price = "fPrice", Desc = "sDesc", AddMode = "", EditMode = "EDIT" };
                case DocTypes.Cost:
                    return new DocTable { Table = "tblTopics", ID = "Topics_ID", No = "Topics_No", Date = "Topics_Date", Price = "Topics_Price", Desc = "Topics_Desc", AddMode = "New", EditMode = "Edit" };
                case DocTypes.Debtor:
                    return new DocTable { Table = "AS_Debtor", ID = "ID", No = "ID", Date = "DebtorDate", Price = "Debtorprice", Desc = "Description", AddMode = "", EditMode = "" };
                case DocTypes.Creditor:
                    return new DocTable { Table = "Depositors", ID = "DepositorID", No = "DocNo", Date = "Dat", Price = "Price", Desc = "Description", AddMode = "New", EditMode = "" };
                case DocTypes.Harvest:
                    return new DocTable { Table = "Buy", ID = "ID", No = "Number", Date = "Date", Price = "Weight", Desc = "Description", AddMode = "", EditMode = "Edit" };
                case DocTypes.Wage:
                    return new DocTable { Table = "Wage", ID = "ID", No = "ID", Date = "PayDate", Price = "Price", Desc = "Description", AddMode = "", EditMode = "1" };
                default:
                    // درآمد و صندوق: جدول آنها فقط در رشته های پنهان آمده است
                    return new DocTable { Table = "", AddMode = "", EditMode = "" };
            }
        }

        /// <summary>
        /// Types not listed get an empty window title.
        /// </summary>
        private static string GetTitle(DocTypes docType)
        {
            switch (docType)
            {
                case DocTypes.Received: return "لیست دریافت ها";
                case DocTypes.Pay: return "لیست پرداخت ها";
                case DocTypes.Cost: return "لیست هزینه ها";
                case DocTypes.Income: return "لیست درآمدها";
                case DocTypes.Debtor: return "لیست اسناد بدهکار";
                case DocTypes.Creditor: return "لیست اسناد بستانکار";
                case DocTypes.Harvest: return "لیست برداشت ها";
                case DocTypes.Fund: return "لیست سرمایه گذاری ها";
                case DocTypes.Wage: return "لیست حق العمل ها";
            }
            return "";
        }

        private void FinancialListForm_Load(object sender, EventArgs e)
        {
            // The default range is the last 30 days up to and including today.
            dtFrom.Value = DateTime.Today.AddDays(-30);
            dtTo.Value = DateTime.Today;
            // A DateLanguage of 1 turns off the Persian format on both pickers; any other value
            // leaves them as they are.
            if (Utils.DisplayData.DateLanguage == 1)
                dtFrom.UsePersianFormat = dtTo.UsePersianFormat = false;
            LoadList();
        }

        private void LoadList()
        {
            lvMain.Items.Clear();
            _items.Clear();
            double sum = 0;
            // With no table name, no query runs and the list shows count 0 and sum 0.
            if (_table.Table != "")
            {
                Utils.OpenConnection();
                // The two ? markers are positional OleDb parameters, bound in the order they are
                // added, so From must be added before To. The range is half-open: greater than or
                // equal to From and less than To.
                var command = new OleDbCommand("SELECT [" + _table.ID + "], [" + _table.No + "], [" + _table.Date + "], [" + _table.Price + "], [" + _table.Desc + "] FROM [" + _table.Table + "]" +
                    " WHERE [" + _table.Date + "] >= ? AND [" + _table.Date + "] < ? ORDER BY [" + _table.Date + "], [" + _table.ID + "]", TalveBex.Common.SqlHelper.Connection);
                // An empty picker falls back to today; Date strips the time so the day starts at
                // midnight.
                command.Parameters.AddWithValue("@From", (dtFrom.Value ?? DateTime.Today).Date);
                // Adding one day includes the whole end day. With To on the 10th, rows are kept up
                // to but not including the 11th at 00:00, so a row at 23:59 on the 10th is listed.
                command.Parameters.AddWithValue("@To", (dtTo.Value ?? DateTime.Today).Date.AddDays(1));
                OleDbDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    double price = 0;
                    // A null or non-numeric amount counts as 0, but its row is still listed.
                    double.TryParse(reader[3].ToString(), out price);
                    sum += price;
                    DateTime date;
                    // A value that does not parse as a date is shown as its raw text.
                    string dateText = DateTime.TryParse(reader[2].ToString(), out date) ? date.ToFaDate() : reader[2].ToString();
                    // Tag holds the row id as an int; edit and delete cast it back to pick the
                    // row.
                    var item = new ListViewItem(new string[]
                    {
                        reader[1].ToString(),
                        dateText,
                        Utils.ToNumberStringList(price, true),
                        reader[4].ToString()
                    }) { Tag = Convert.ToInt32(reader[0]) };
                    _items.Add(item);
                    lvMain.Items.Add(item);
                }
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
            // The count is first set from the full load, and Search overwrites it when a filter is
            // active. The sum always covers all loaded rows.
            lblCount.Text = lvMain.Items.Count.ToString();
            lblSum.Text = Utils.ToNumberStringList(sum, true);
            // Reloading clears the selection, so edit and delete stay off until a row is picked
            // again.
            btnEdit.Enabled = btnDelete.Enabled = false;
            if (txtSearch.Text != "")
                Search();
            // An AutoSizeList setting of 2 keeps the current column widths.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(lvMain);
        }

        /// <summary>
        /// Both the search text and each cell go through PersianString before a substring match on
        /// any column. An empty text matches every row and restores the full list. The sum label is
        /// not recomputed.
        /// </summary>
        private void Search()
        {
            lvMain.Items.Clear();
            string text = txtSearch.Text.PersianString();
            foreach (ListViewItem item in _items)
            {
                for (int i = 0; i < item.SubItems.Count; i++)
                {
                    if (item.SubItems[i].Text.PersianString().Contains(text))
                    {
                        lvMain.Items.Add(item);
                        break;
                    }
                }
            }
            lblCount.Text = lvMain.Items.Count.ToString();
        }

        /// <summary>
        /// An id of 0 means a new document and takes AddMode; otherwise EditMode applies. Fund and
        /// unlisted types get null, which is why the Add and Edit buttons are hidden for Fund.
        /// </summary>
        private Form GetAddForm(int id)
        {
            string mode = id == 0 ? _table.AddMode : _table.EditMode;
            switch (_docType)
            {
                case DocTypes.Received: return new ReceiveAddForm(id, mode);
                case DocTypes.Pay: return new PayAddForm(id, mode);
                case DocTypes.Cost: return new CostAddForm(id, mode);
                case DocTypes.Income: return new IncomeAddForm(id, mode);
                case DocTypes.Debtor: return new DebtorAddForm(id, mode);
                case DocTypes.Creditor: return new CreditorAddForm(id, mode);
                case DocTypes.Harvest: return new HarvestAddForm(id, mode);
                case DocTypes.Wage: return new WageAddForm(id, mode);
            }
            return null;
        }

        /// <summary>
        /// Only these five types return a form, matching the types for which btnAddGroup is shown.
        /// </summary>
        private Form GetAddGroupForm()
        {
            switch (_docType)
            {
                case DocTypes.Received: return new ReceiveAddGroupForm();
                case DocTypes.Pay: return new PayAddGroupForm();
                case DocTypes.Harvest: return new HarvestAddGroupForm();
                case DocTypes.Fund: return new FundAddGroupForm();
                case DocTypes.Wage: return new WageAddGroupForm();
            }
            return null;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!_access.HasAccess(AccessRules.Add, true))
                return;
            // The list is reloaded only when the form closes with OK; cancelling leaves it
            // unchanged.
            if (GetAddForm(0).ShowDialog() == DialogResult.OK)
                LoadList();
        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            if (!_access.HasAccess(AccessRules.Add, true))
                return;
            if (GetAddGroupForm().ShowDialog() == DialogResult.OK)
                LoadList();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The Visible check stops this handler from opening GetAddForm's null result for Fund.
            if (lvMain.SelectedItems.Count == 0 || !btnEdit.Visible || !_access.HasAccess(AccessRules.Edit, true))
                return;
            if (GetAddForm((int)lvMain.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
                LoadList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Types without a table name cannot be deleted from here.
            if (!_access.HasAccess(AccessRules.Delete, true) || _table.Table == "")
                return;
            if (MessageBoxFa.Show("آیا مطمئن به حذف اطلاعات هستید؟", "حذف اطلاعات", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) != MBFDialogResult.Yes)
                return;
            Utils.OpenConnection();
            // The delete runs only after the user confirms, and it removes the row whose id column
            // equals the selected item's Tag.
            var command = new OleDbCommand("DELETE FROM [" + _table.Table + "] WHERE [" + _table.ID + "] = ?", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@ID", (int)lvMain.SelectedItems[0].Tag);
            command.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();
            LoadList();
        }

        private void lvMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Edit and delete are enabled only while a row is selected.
            btnEdit.Enabled = btnDelete.Enabled = lvMain.SelectedItems.Count > 0;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            LoadList();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke refilters the list loaded last.
            Search();
        }
    }
}
