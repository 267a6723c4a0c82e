/*
 * Builds a list of request lines (item, unit, quantity, store, note) in a ListView and saves them
 * as one header row plus one detail row per line through the shared OleDb connection. The
 * constructor loads categories and stores into lists whose indexes match the items of tb_product
 * and cb_products, and every handler relies on that match. Load then fills a fresh invoice number
 * and, when an id is given, reloads that request's lines. Lines are added or merged from three
 * input modes, reordered, sorted, edited in a child dialog or removed. Saving writes or updates
 * the header, then deletes and rewrites all of its detail rows from the list.
 */
using TalveBex.Products;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using static ValdaLor.Code.Utils;
using static System.Convert;
using System.Threading;
using static TalveBex.Storehouse.DataBase;
using static TalveBex.Storehouse.RequestDetailDB;
using static TalveBex.Storehouse.RequestDB;

namespace TalveBex.Storehouse
{
    public partial class RequestAddForm : LocalForm
    {
        #region private

        /// <summary>
        /// Zero means the request has no header row yet. After an insert it holds the number
        /// written as invno, which later updates bind as invid and which the closing check reads.
        /// </summary>
        int id = 0;

        /// <summary>
        /// Index i matches tb_product.Items[i], so code reads categories[tb_product.SelectedIndex];
        /// entries must always be added to both together.
        /// </summary>
        List<DataStruct> categories = new List<DataStruct>();
        /// <summary>
        /// Index i matches cb_products.Items[i]; only ID and Name are filled for stores.
        /// </summary>
        List<DataStruct> stores = new List<DataStruct>();

        /// <summary>
        /// One shape serves both lists. For categories, GroupName holds shortname, Desc holds
        /// catcode, StoreName holds barcode and StoreDesc holds unitname; ToString returns Name,
        /// which is what the combo boxes show.
        /// </summary>
        struct DataStruct
        {
            public int ID;
            public string Name;
            public string GroupName;
            public string Desc;
            public string StoreName;
            public string StoreDesc;

            public override string ToString() => Name;
        }

        /// <summary>
        /// Compared against "Edit" and "Add" in Load; any other value loads neither the header nor
        /// the id reset.
        /// </summary>
        string PreAction = "";

        #endregion

        #region private methods
        /// <summary>
        /// Runs after the constructor has already assigned id and PreAction, so the branches below
        /// see the caller's values.
        /// </summary>
        private void AddForm_Load(object sender, EventArgs e)
        {
            dt_saleDate.Value = System.DateTime.Today;
            OpenConnection();
            // Default number for a new request; the Edit branch below replaces it with the stored
            // one.
            tb_invoiceID.Text = GetFactor(Constants.FactorPatterns.InvRequest);
            if (cb_products.Items.Count > 0)
            {
                cb_products.SelectedIndex = 0;
            }
            if (id != 0)
            {
                OleDbDataReader reader;
                // Only Edit restores the header fields; with "Add" and a nonzero id, only the
                // detail lines are copied into the list.
                if (PreAction == "Edit")
                {
                    reader = new OleDbCommand(DataBase.RequestTableCommand + id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                    reader.Read();
                    tb_invoiceID.Text = reader["invno"].ToString();
                    dt_saleDate.Value = (DateTime)reader["invdate"];
                    tb_customerName.Text = reader["invdesc"].ToString();
                    reader.Close();
                }
                // Ordering by dtlid gives back the saved line order, because saving assigns rising
                // dtlid values in list order.
                reader = new OleDbCommand(DataBase.RequestDetailTableCommand + id.ToString() + " ORDER BY dtlid", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                while (reader.Read())
                {
                    // Slot 0 is left null and filled by the row numbering loop after the reader
                    // finishes.
                    string[] valnames = new string[lv_products.Columns.Count];
                    valnames[1] = TalveBex.Storehouse.ProductTools.xufCFlvUN3(reader["catname"].ToString(), reader["subname"].ToString(),
                        reader["groupname"].ToString());
                    valnames[2] = reader["unitname"].ToString();
                    valnames[3] = reader["quantity"].ToString();
                    valnames[4] = reader["store_id"].ToString();
                    valnames[5] = reader["storename"].ToString();
                    valnames[6] = reader["storedesc"].ToString();
                    ListViewItem item = new ListViewItem(valnames);
                    // The Tag is a string here but an int when a line is added by hand; ToInt32 in
                    // the merge check accepts both.
                    item.Tag = reader["catid"].ToString();
                    lv_products.Items.Add(item);
                }
                reader.Close();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            // Column 0 is a 1-based row number rebuilt from list position, never stored.
            for (int i = 0; i < lv_products.Items.Count; i++)
            {
                lv_products.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            // Resetting after the lines are loaded makes a save insert a new header with copies of
            // them instead of updating the source request.
            if (PreAction == "Add")
            {
                id = 0;
            }
            if (DisplayData.AutoSizeList != 2) ControlTools.ListAutoSizeColumns(lv_products);
        }
        /// <summary>
        /// Saves only when the list has at least one line and the header fields pass extender_form;
        /// a duplicate number and a future date each ask first.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (lv_products.Items.Count == 0)
            {
                MessageBoxFa.Show(
                        "عملیاتی در فاکتور وارد نشده است", "خطای اضافه کردن فاکتور"
                        , MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (!extender_form.Validate()) return;
            // A duplicate number only asks the user to confirm; answering No keeps the number and
            // saves anyway.
            if (FactorNumberExist(tb_invoiceID.Text.Trim(), GroupName, id))
            {
                if (MessageBoxFa.Show("آیا می خواهید شماره فاکتوردیگری تعیین کنید؟",
                    "شماره فاکتوردر حال استفاده", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes) return;
            }

            // If the value were null the comparison would be false and no prompt shown; the
            // required-date validation above has already stopped that case.
            DateTime? date = dt_saleDate.Value;
            if (date > DateTime.Today)
            {
                if (MessageBoxFa.Show("تاریخ فاکتور فراتر از امروز است آیا مطمئن هستید؟",
                    "تاریخ فاکتور اشتباه است", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No) return;
            }

            OpenConnection();

            OleDbCommand command;
            int val = 0;
            // id 0 inserts a new header; otherwise the existing header is updated in place.
            if (id == 0)
            {
                command = new OleDbCommand(InvoiceTableCommand, TalveBex.Common.SqlHelper.Connection);
                val = 1;
                try
                {
                    // On an empty table the scalar cannot be cast to int, the exception is
                    // swallowed and val keeps 1, so the first request gets number 1.
                    val = (((int)command.ExecuteScalar())) + 1;
                }
                catch { }
                command = new OleDbCommand(InsertRequestCommand, TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue("invno", val);
                command.Parameters.AddWithValue("invno_format", tb_invoiceID.Text);
                command.Parameters.AddWithValue("reqtype", 1);
                command.Parameters.AddWithValue("cusname", "");
                command.Parameters.AddWithValue("invdate", dt_saleDate.Value);
                command.Parameters.AddWithValue("invdesc", tb_customerName.Text);
                command.Parameters.AddWithValue("user_id", User.CurrentUser.ID);
                command.ExecuteNonQuery();
                // Storing the new number here also stops AddForm_FormClosing from asking about
                // unsaved lines when Close runs below.
                id = val;
            }
            else
            {
                command = new OleDbCommand(UpdateRequestCommand, TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue("invno_format", tb_invoiceID.Text);
                command.Parameters.AddWithValue("reqtype", 1);
                command.Parameters.AddWithValue("cusname", "");
                command.Parameters.AddWithValue("invdate", dt_saleDate.Value);
                command.Parameters.AddWithValue("invdesc", tb_customerName.Text);
                command.Parameters.AddWithValue("user_id", User.CurrentUser.ID);
                command.Parameters.AddWithValue("invid", id);
                command.ExecuteNonQuery();

                // Old detail rows are removed so that the loop below rewrites exactly the lines
                // now in the list, including deletions and reorders.
                command = new OleDbCommand("DELETE FROM " + DataBase.RequestDetailTable + " WHERE invid=" + id.ToString(), TalveBex.Common.SqlHelper.Connection);
                command.ExecuteNonQuery();
            }
            // New detail ids continue from the highest existing one; if the cast fails on an empty
            // table, count stays 0.
            command = new OleDbCommand("SELECT MAX(dtlid) FROM " + DataBase.RequestDetailTable, TalveBex.Common.SqlHelper.Connection);
            int count = 0;
            try
            {
                count = ((int)command.ExecuteScalar());
            }
            catch { }
            // Each line takes the next id in list order: with MAX(dtlid) 41 and three lines, they
            // get 42, 43 and 44.
            for (int i = 0; i < lv_products.Items.Count; i++)
            {
                count++;
                command = new OleDbCommand(InsertRequestDetailCommand, TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue(RequestDetailColumns.dtlid.ToString(), count);
                command.Parameters.AddWithValue(RequestDetailColumns.invid.ToString(), id);
                // The category id carried in the item's Tag, string or int depending on how the
                // line was created.
                command.Parameters.AddWithValue(RequestDetailColumns.catid.ToString(), lv_products.Items[i].Tag);
                command.Parameters.AddWithValue("catname", lv_products.Items[i].SubItems[1].Text);
                // Parsed with the current culture, the same way quantities are parsed when lines
                // are merged or edited.
                command.Parameters.AddWithValue(RequestDetailColumns.quantity.ToString(), double.Parse(lv_products.Items[i].SubItems[3].Text));
                command.Parameters.AddWithValue(RequestDetailColumns.store_id.ToString(), lv_products.Items[i].SubItems[4].Text);
                command.Parameters.AddWithValue(RequestDetailColumns.storename.ToString(), lv_products.Items[i].SubItems[5].Text);
                command.Parameters.AddWithValue(RequestDetailColumns.storedesc.ToString(), lv_products.Items[i].SubItems[6].Text);
                command.ExecuteNonQuery();
                Thread.Sleep(10);
            }

            TalveBex.Common.SqlHelper.Connection.Close();
            // Setting DialogResult before Close lets the caller see OK.
            DialogResult = DialogResult.OK;
            Close();
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Replaces the extender's default check only for the number box and the date; other
        /// required controls keep the default.
        /// </summary>
        private void extender_form_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "tb_invoiceID")
            {
                // Turning off the default check means an empty number is the only failure; any
                // non-empty text passes.
                e.PerformDefault = false;
                if (tb_invoiceID.Text == "")
                {
                    e.ErrorString = "شماره فاکتور وارد نشده";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "dt_saleDate")
            {
                e.PerformDefault = false;
                if (!dt_saleDate.Value.HasValue)
                {
                    e.ErrorString = "تاریخ فاکتور وارد نشده";
                    e.ValidateOK = false;
                }
            }
        }
        /// <summary>
        /// Checks the line inputs before btn_add_Product_Click builds a line; each named control
        /// returns on its first failure.
        /// </summary>
        private void extender_newProduct_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "tb_product")
            {
                e.PerformDefault = false;
                if (tb_product.Text == "")
                {
                    e.ErrorString = "نام جنس وارد نشده";
                    e.ValidateOK = false;
                    return;
                }
                if (tb_product.SelectedIndex == -1)
                {
                    e.ErrorString = "نام جنس نا معتبر وارد شده";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "tb_customer")
            {
                e.PerformDefault = false;
                if (tb_customer.Text == "")
                {
                    e.ErrorString = "کد جنس وارد نشده";
                    e.ValidateOK = false;
                    return;
                }
                if (tb_customer.SelectedIndex == -1)
                {
                    e.ErrorString = "کد جنس نا معتبر وارد شده";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "tb_productID")
            {
                e.PerformDefault = false;
                if (tb_productID.Text == "")
                {
                    e.ErrorString = "شناسه جنس وارد نشده";
                    e.ValidateOK = false;
                    return;
                }
                // A code typed in id mode is matched first against catcode and then against
                // barcode; a match selects that category in tb_product, which is what the add
                // handler reads.
                if (categories.Exists(x => x.Desc == tb_productID.Text))
                {
                    tb_product.SelectedItem = categories.Find(x => x.Desc == tb_productID.Text);
                    return;
                }
                if (categories.Exists(x => x.StoreName == tb_productID.Text))
                {
                    tb_product.SelectedItem = categories.Find(x => x.StoreName == tb_productID.Text);
                    return;
                }
                e.ErrorString = "کد جنس نا معتبر وارد شده";
                tb_productID.SelectAll();
                e.ValidateOK = false;
                return;
            }
            else if (e.Control.Name == "cb_products")
            {
                e.PerformDefault = false;
                if (cb_products.Text == "")
                {
                    e.ErrorString = "نام مخزن وارد نشده";
                    e.ValidateOK = false;
                    return;
                }
                if (cb_products.SelectedIndex == -1)
                {
                    e.ErrorString = "نام مخزن نا معتبر وارد شده";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "tb_amount")
            {
                e.PerformDefault = false;
                if (tb_amount.Text == "")
                {
                    e.ErrorString = "تعداد فاکتور وارد نشده";
                    e.ValidateOK = false;
                    return;
                }
                double nn;
                if (!double.TryParse(tb_amount.Text, out nn))
                {
                    e.ErrorString = "تعداد فاکتور نا معتبر وارد شده";
                    e.ValidateOK = false;
                }
            }
        }
        /// <summary>
        /// Adds the current inputs as a line, or merges them into an existing one, and then clears
        /// the inputs for the next entry.
        /// </summary>
        private void btn_add_Product_Click(object sender, EventArgs e)
        {
            if (!extender_newProduct.Validate()) return;
            bool add = true;
            // Merging is on by default only when DisplayData.SimilarProduct is 2, as set in the
            // constructor.
            if (cb_similarProduct.Checked)
            {
                for (int i = 0; i < lv_products.Items.Count; i++)
                {
                    // A line matches only when both its category id and its store id equal the
                    // current selections; only the first match is updated.
                    if (ToInt32(lv_products.Items[i].Tag) == categories[tb_product.SelectedIndex].ID && ToInt32(lv_products.Items[i].SubItems[4].Text.ToString()) == stores[cb_products.SelectedIndex].ID)
                    {
                        // Quantities add up: a line holding 2 with 3 entered becomes 5, and its
                        // note and unit stay as they were.
                        lv_products.Items[i].SubItems[3].Text = (double.Parse(lv_products.Items[i].SubItems[3].Text) + double.Parse(tb_amount.Text)).ToString();
                        add = false;
                        break;
                    }
                }
            }

            if (add)
            {
                string[] valnames = new string[lv_products.Columns.Count];
                valnames[1] = categories[tb_product.SelectedIndex].Name;
                valnames[2] = categories[tb_product.SelectedIndex].StoreDesc;
                valnames[3] = tb_amount.Text;
                valnames[4] = stores[cb_products.SelectedIndex].ID.ToString();
                valnames[5] = stores[cb_products.SelectedIndex].Name;
                valnames[6] = tb_newDesc.Text;
                ListViewItem item = new ListViewItem(valnames);
                item.Tag = categories[tb_product.SelectedIndex].ID;
                lv_products.Items.Add(item);
            }


            // Resets every input mode and puts the quantity back to 1.
            tb_customer.Text = "";
            tb_product.Text = "";
            tb_productID.Text = "";
            tb_amount.Text = "1";
            tb_newDesc.Text = "";
            tb_unitPrice.Text = "";
            lbl_customer.Text = lbl_amount.Text = "";
            // Scrolls to the last line even when the amount was merged into an earlier one.
            lv_products.Items[lv_products.Items.Count - 1].EnsureVisible();
            for (int i = 0; i < lv_products.Items.Count; i++)
            {
                lv_products.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            if (DisplayData.AutoSizeList != 2) ControlTools.ListAutoSizeColumns(lv_products);
        }

        /// <summary>
        /// tb_customer holds only non-empty short names, so its indexes don't match categories; the
        /// category is looked up by text, taking the first one whose GroupName equals it.
        /// </summary>
        private void tb_customer_SelectedIndexChanged(object sender, EventArgs e)
        {
            tb_product.SelectedItem = categories.Find(x => x.GroupName == tb_customer.Text);
        }
        /// <summary>
        /// Wired to both tb_product and cb_products, so it runs when either the item or the store
        /// changes and uses the current pair of selections.
        /// </summary>
        private void productsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tb_product.SelectedIndex > -1)
            {
                int productID = categories[tb_product.SelectedIndex].ID;
                int storeID = stores[cb_products.SelectedIndex].ID;
                // Called with a zero amount for its effect on ProductTools.Stock, which the next
                // line formats into the read-only box.
                TalveBex.Storehouse.ProductTools.ExceedsStock(productID, storeID, 0d);
                tb_unitPrice.Text = ToNumberStringList(TalveBex.Storehouse.ProductTools.Stock, false, true);
                // Both labels show the selected category's unit name.
                lbl_customer.Text = lbl_amount.Text = categories[tb_product.SelectedIndex].StoreDesc;
                return;
            }
            tb_unitPrice.Text = "";
            lbl_customer.Text = lbl_amount.Text = "";
        }
        /// <summary>
        /// After a successful product add, takes the newest category row and appends it to the
        /// lists so it can be picked at once.
        /// </summary>
        private void btn_addProduct_Click(object sender, EventArgs e)
        {
            if (new ProductAddForm(0, 0, "", "", false, "Request").ShowDialog() == DialogResult.OK)
            {
                // Switching mode first matters: rb_CheckedChanged clears the inputs, and
                // tb_product.Text is set only at the end.
                rb_categories.Checked = true;
                OpenConnection();
                // Relies on the new product having the highest catid.
                OleDbDataReader reader = new OleDbCommand("SELECT TOP 1 * FROM category ORDER BY catid DESC", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                reader.Read();
                DataStruct product = new DataStruct();
                product.ID = (int)reader["catid"];
                product.Name = reader["catname"].ToString();
                // Unlike the constructor, the name here gets sub and group names appended with " -
                // " when the matching DisplayData setting is 2.
                if (DisplayData.FactorSelectSub == 2 && reader["subname"].ToString() != "")
                {
                    product.Name = product.Name + " - " + reader["subname"].ToString();
                }
                if (DisplayData.FactorSelectGroup == 2 && reader["groupname"].ToString() != "")
                {
                    product.Name = product.Name + " - " + reader["groupname"].ToString();
                }
                product.GroupName = reader["shortname"].ToString();
                product.Desc = reader["catcode"].ToString();
                product.StoreName = reader["barcode"].ToString();
                product.StoreDesc = reader["unitname"].ToString();
                // Appended to categories and tb_product together so their indexes stay matched.
                categories.Add(product);
                tb_product.Items.Add(product);
                if (reader["shortname"].ToString() != "")
                {
                    tb_customer.Items.Add(reader["shortname"].ToString());
                }
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                tb_product.Text = product.Name;
            }
        }
        private void btn_down_Click(object sender, EventArgs e)
        {
            MoveListViewItems(lv_products, MoveDirection.Down);
        }
        private void btn_up_Click(object sender, EventArgs e)
        {
            MoveListViewItems(lv_products, MoveDirection.Up);
        }
        private void btn_buyDown_Click(object sender, EventArgs e)
        {
            MoveListViewItems(lv_products, MoveDirection.DownEnd);
        }
        private void btn_buyUp_Click(object sender, EventArgs e)
        {
            MoveListViewItems(lv_products, MoveDirection.UpEnd);
        }
        /// <summary>
        /// Clicking a column sorts by it; one comparer is created on the first click and retargeted
        /// afterwards.
        /// </summary>
        private void lv_products_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Column 0 is skipped because it is renumbered after every sort.
            if (e.Column == 0) return;
            if (lv_products.ListViewItemSorter == null) lv_products.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else ((ListViewItemComparer)lv_products.ListViewItemSorter).UpdateComparer(e.Column);
            lv_products.Sort();
            for (int i = 0; i < lv_products.Items.Count; i++)
            {
                lv_products.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
        }
        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while a child control has focus.
        /// </summary>
        private void AddForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9) btn_add_Product_Click(sender, e);
            else if (e.KeyCode == Keys.F10) btn_save_Click(sender, e);
            // btn_delete_Click reads SelectedItems[0] without a check, so the shortcuts run only
            // with a selected line.
            if (lv_products.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E) btn_edit_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.D) btn_delete_Click(sender, e);
            }
        }
        /// <summary>
        /// Asks only for a request with no header yet that already has lines; answering No keeps
        /// the dialog open.
        /// </summary>
        private void AddForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (id == 0 && lv_products.Items.Count > 0 &&
                MessageBoxFa.Show("فاکتور ذخیره نشده است. آیا می خواهید خارج شوید؟", "خروج از فاکتور",
                MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// The three input boxes share one position, so each mode shows and enables exactly one of
        /// them and the matching label.
        /// </summary>
        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_categories.Checked)
            {
                tb_product.Visible = tb_product.Enabled = true;
                lbl_storeDesc.Visible = true;
                tb_customer.Visible = tb_customer.Enabled = false;
                lbl_date.Visible = false;
                tb_productID.Visible = tb_productID.Enabled = false;
                lbl_productCount.Visible = false;
                tb_product.Focus();
            }
            else if (rb_newProduct.Checked)
            {
                tb_product.Visible = tb_product.Enabled = false;
                lbl_storeDesc.Visible = false;
                tb_customer.Visible = tb_customer.Enabled = true;
                lbl_date.Visible = true;
                tb_productID.Visible = tb_productID.Enabled = false;
                lbl_productCount.Visible = false;
                tb_customer.Focus();
            }
            else if (rb_productID.Checked)
            {
                tb_product.Visible = tb_product.Enabled = false;
                lbl_storeDesc.Visible = false;
                tb_customer.Visible = tb_customer.Enabled = false;
                lbl_date.Visible = false;
                tb_productID.Visible = tb_productID.Enabled = true;
                lbl_productCount.Visible = true;
                tb_productID.Focus();
            }

            // Clearing all three keeps text from one mode from being validated in another.
            tb_product.Text = tb_customer.Text = tb_productID.Text = "";
        }
        /// <summary>
        /// Only reachable with a selection: the button is enabled only while a line is selected,
        /// and the shortcut checks it.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            lv_products.SelectedItems[0].Remove();
            btn_delete.Enabled = false;
            btn_delete.BackColor = SystemColors.Control;
            btn_up.Enabled = btn_buyUp.Enabled = btn_down.Enabled = btn_buy.Enabled = false;
            if (DisplayData.AutoSizeList != 2) ControlTools.ListAutoSizeColumns(lv_products);
        }
        /// <summary>
        /// Also runs on double-click; the line's values go to DetailStoreEditForm, and on OK its
        /// results overwrite quantity, store id, store name and note.
        /// </summary>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (lv_products.SelectedItems.Count == 0) return;
            string title = lv_products.SelectedItems[0].SubItems[1].Text;
            double amount = double.Parse(lv_products.SelectedItems[0].SubItems[3].Text);
            int storeId = int.Parse(lv_products.SelectedItems[0].SubItems[4].Text);
            string storeName = lv_products.SelectedItems[0].SubItems[5].Text;
            string desc = lv_products.SelectedItems[0].SubItems[6].Text;
            DetailStoreEditForm req = new DetailStoreEditForm(title, amount, storeId, storeName, desc);
            if (req.ShowDialog() == DialogResult.OK)
            {
                lv_products.SelectedItems[0].SubItems[3].Text = req.ReturnAmount;
                lv_products.SelectedItems[0].SubItems[4].Text = req.ReturnSID.ToString();
                lv_products.SelectedItems[0].SubItems[5].Text = req.ReturnSName;
                lv_products.SelectedItems[0].SubItems[6].Text = req.ReturnDesc;
                if (DisplayData.AutoSizeList != 2) ControlTools.ListAutoSizeColumns(lv_products);
            }
        }
        /// <summary>
        /// Enter does a lookup by catcode, then barcode, as in validation, and then tries to add
        /// the line straight away.
        /// </summary>
        private void tb_productID_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                if (categories.Exists(x => x.Desc == tb_productID.Text))
                {
                    tb_product.SelectedItem = categories.Find(x => x.Desc == tb_productID.Text);
                }
                else if (categories.Exists(x => x.StoreName == tb_productID.Text))
                {
                    tb_product.SelectedItem = categories.Find(x => x.StoreName == tb_productID.Text);
                }
                btn_add_Product_Click(sender, e);
            }
        }
        #endregion
        /// <summary>
        /// Loads both lookup lists with the connection opened directly, then stores id; Load, which
        /// runs later, relies on both.
        /// </summary>
        public RequestAddForm(int id, int backID, string m)
        {
            InitializeComponent();
            PreAction = m;
            dt_saleDate.Value = DateTime.Today;
            if (DisplayData.EnterDateLanguage == 1)
            {
                dt_saleDate.UsePersianFormat = false;
            }
            // Any setting other than 2 starts with merging of matching lines off.
            if (DisplayData.SimilarProduct != 2)
            {
                cb_similarProduct.Checked = false;
            }
            // The reads below assume the connection is currently closed, and it is closed again at
            // the end.
            TalveBex.Common.SqlHelper.Connection.Open();
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM category", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                DataStruct product = new DataStruct();
                product.ID = (int)reader["catid"];
                product.Name = TalveBex.Storehouse.ProductTools.xufCFlvUN3(reader["catname"].ToString(), reader["subname"].ToString(), reader["groupname"].ToString());
                product.GroupName = reader["shortname"].ToString();
                product.Desc = reader["catcode"].ToString();
                product.StoreName = reader["barcode"].ToString();
                product.StoreDesc = reader["unitname"].ToString();
                categories.Add(product);
                tb_product.Items.Add(product);
                // Only non-empty short names are offered in tb_customer, so its list can be
                // shorter than categories.
                if (reader["shortname"].ToString() != "")
                {
                    tb_customer.Items.Add(reader["shortname"].ToString());
                }
            }
            reader.Close();
            reader = new OleDbCommand("SELECT * FROM stores", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                DataStruct store = new DataStruct();
                store.ID = (int)reader["storeid"];
                store.Name = reader["storename"].ToString();
                stores.Add(store);
                cb_products.Items.Add(reader["storename"].ToString());
            }
            reader.Close();
            // Fires productsList_SelectedIndexChanged; with no item selected yet it just clears
            // the stock box and labels.
            cb_products.SelectedIndex = 0;
            TalveBex.Common.SqlHelper.Connection.Close();
            // Assigned only after the lists are loaded; Load reads it to decide whether to reload
            // lines.
            this.id = id;
            if (!UserAccess.GetFromTag("Products").HasAccess(AccessRules.Add, false))
            {
                btn_addProduct.Enabled = btn_addProduct.Visible = false;
            }
        }

        /// <summary>
        /// Enables delete for any selection and the move buttons only when there are at least two
        /// lines.
        /// </summary>
        private void list_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lv_products.SelectedItems.Count > 0)
            {
                btn_delete.Enabled = true;
                btn_delete.BackColor = Color.FromArgb(255, 192, 192);
                if (lv_products.Items.Count > 1)
                {
                    btn_down.Enabled
                        = btn_up.Enabled = btn_buy.Enabled = btn_buyUp.Enabled = true;
                    // The first line cannot move up and the last cannot move down, so those
                    // buttons are turned off.
                    if (lv_products.SelectedItems[0].Index == 0)
                        btn_up.Enabled = btn_buyUp.Enabled = false;
                    else if (lv_products.SelectedItems[0].Index == lv_products.Items.Count - 1)
                        btn_down.Enabled = btn_buy.Enabled = false;
                }
                else
                {
                    btn_down.Enabled
                        = btn_up.Enabled = btn_buy.Enabled = btn_buyUp.Enabled = false;
                }
            }
            else
            {
                btn_delete.Enabled = false;
                btn_delete.BackColor = SystemColors.Control;
            }
        }
    }
}
