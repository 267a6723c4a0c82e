/*
 * A sale-entry form lets the user pick a product and check its stock, adds lines to itemsListView,
 * and keeps those lines numbered and ordered. It writes the sale into the Fct_InitialSales and
 * Fct_InitialSaleItems tables and recomputes each line's totals as the entry boxes change. The
 * products list is indexed in step with productComboBox, and persons in step with personComboBox,
 * so each list position must match the combo position it belongs to. AddButton_Click fills the
 * price, discount and tax boxes from Stk_InitialProducts and stores the purchase price back into
 * products, where uc_txtSumPrice_TextChanged later reads it. The two store methods run only for
 * the AccountingPlus or AS builds when AutoStore is 2, and they stop early when no listed product
 * still has stock.
 */
using System;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Forms;
using TalveBex.Products;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Factor
{
    public partial class SellAddForm : LocalForm
    {
        /// <summary>
        /// Validates the selection, opens ProductAddForm for the chosen product, and on OK loads
        /// that product's stored prices into the entry boxes.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            // A negative SelectedIndex means the product list has nothing selected, which happens
            // when it is empty. Stop here before any indexing into products.
            if (productComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show("لم يتم خلق منتجات داخل المخزن", "رسائل برنامج المحاسب الذكي", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // wNo is the product ID. The dialog receives it, and the price query below filters on
            // it.
            int wNo = products[productComboBox.SelectedIndex].ID;
            int maxNumber = products[productComboBox.SelectedIndex].Count;
            // Only a stock count of exactly zero blocks the sale; any other value is passed to the
            // dialog as maxNumber.
            if (maxNumber == 0)
            {
                MessageBoxFa.Show("لا يمكنك البيع من هذا المنتج لأن الكمية في المتجر قد وصلت للصفر", "رسائل برنامج المحاسب الذكي", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            string wName = products[productComboBox.SelectedIndex].Name;
            string wBarCode = products[productComboBox.SelectedIndex].Barcode;
            // The dialog gets the product's ID, its stock as a maximum, its name and barcode, the
            // flag true, and the RetailSales type as text.
            ProductAddForm productAddForm = new ProductAddForm(wNo, maxNumber, wName, wBarCode, true, TalveBex.Products.ProductType.RetailSales.ToString());
            if (productAddForm.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                // The integer ID is appended straight into the SQL text. The columns read below go
                // through double.Parse, so an empty or non-numeric value throws a FormatException.
                OleDbDataReader PdDataReader = new OleDbCommand("Select wPrice,wPurchase,wTax from Stk_InitialProducts where wNo=" + wNo, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                PdDataReader.Read();
                ComboEntry factorItem = products[productComboBox.SelectedIndex];
                factorItem.Price = double.Parse(PdDataReader["wPrice"].ToString());
                factorItem.BuyPrice = double.Parse(PdDataReader["wPurchase"].ToString());
                factorItem.TaxPercent = double.Parse(PdDataReader["wTax"].ToString());
                // Write the updated item back into the list slot. Later code reads wPurchase from
                // products by index.
                products[productComboBox.SelectedIndex] = factorItem;
                priceTextBox.Text = PdDataReader["wPrice"].ToString();
                // The discount box is seeded with the purchase price times the typed amount. For
                // example, purchase 4 and amount 3 give 12. A non-numeric amount throws here.
                discountTextBox.Text = (factorItem.BuyPrice * double.Parse(amountTextBox.Text)).ToString();
                taxPercentTextBox.Text = PdDataReader["wTax"].ToString();
                // The reader is closed before the shared connection, and the connection stays open
                // only for the length of this block.
                PdDataReader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        /// <summary>
        /// Column 0 holds row numbers and is never sorted. For any other column, the comparer is
        /// created once and then retargeted through UpdateComparer.
        /// </summary>
        private void listView2_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column != 0)
            {
                if (itemsListView.ListViewItemSorter == null)
                {
                    itemsListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
                }
                else
                {
                    ((ListViewItemComparer)itemsListView.ListViewItemSorter).UpdateComparer(e.Column);
                }
                itemsListView.Sort();
                // Sorting reorders the rows, so the row numbers are rewritten afterwards. Three
                // rows always end up numbered 1, 2 and 3 from the top.
                for (int i = 0; i < itemsListView.Items.Count; i++)
                {
                    itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Each of the four move handlers passes the list view and a direction to
        /// Utils.MoveListViewItems. Only the Up handler refreshes the view first.
        /// </summary>
        private void MoveListItemUp_Click(object sender, EventArgs e)
        {
            itemsListView.Refresh();
            Utils.MoveListViewItems(itemsListView, Utils.MoveDirection.Up);
        }

        private void MoveListItemDown_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(itemsListView, Utils.MoveDirection.Down);
        }

        private void MoveListItemUpEnd_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(itemsListView, Utils.MoveDirection.UpEnd);
        }

        private void MoveListItemDownEnd_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(itemsListView, Utils.MoveDirection.DownEnd);
        }

        /// <summary>
        /// Creates a new sale header with the next free ID. It then adds one item row for each
        /// listed product whose stock Count is not zero.
        /// </summary>
        private void UpdateStoreSale()
        {
            if (AppConstants.Software != Constants.Softwares.AccountingPlus && AppConstants.Software != Constants.Softwares.AS)
            {
                return;
            }
            if (Utils.DisplayData.AutoStore != 2)
            {
                return;
            }
            // allEmpty stays true unless some row's product, found by parsing the row Tag as an
            // int ID, has a Count above zero. The loop stops at the first such row.
            bool allEmpty = true;
            for (int i = 0; i < itemsListView.Items.Count; i++)
            {
                if (products.Find((ComboEntry b2) => b2.ID == int.Parse(itemsListView.Items[i].Tag.ToString())).Count > 0)
                {
                    allEmpty = false;
                    break;
                }
            }
            if (allEmpty)
            {
                return;
            }
            string query = "Update Fct_InitialSales set TotalPrice=" + recordId;
            TalveBex.Common.SqlHelper.ExecuteNonQuery(query);
            query = "Select MAX(TotalPrice) from Fct_InitialSales";
            // Both MAX values are read once and reused for every item row below. The int and
            // string casts throw if the table yields a null or a different type.
            int maxTotalPrice = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query);
            query = "Select MAX(BillNo) from Fct_InitialSales";
            string maxBillNo = (string)TalveBex.Common.SqlHelper.ExecuteScalar(query);
            query = "Select Top 1 ID from Fct_InitialSales Order by ID Desc";
            // no defaults to 1 when the ID query fails, for instance on an empty table. Otherwise
            // it is the last ID plus one, so a last ID of 41 gives 42.
            int no = 1;
            try
            {
                no = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query) + 1;
            }
            catch
            {
            }
            // The bill number comes from SqlHelper.GetNewFactorNumber, using the Exit type flag
            // and pattern.
            string billNo = TalveBex.Common.SqlHelper.GetNewFactorNumber("Fct_InitialSales", "TypeFlag,VoucherNo,BillNo,InvoiceNo,CustomerNo,ShopNo,BillDate,Narration,UserID", "Exit", "0", Constants.FactorPatterns.Exit);
            query = "Insert Into Fct_InitialSales(ID,BillNo,TypeFlag,VoucherNo,InvoiceNo,CustomerNo,ShopNo,BillDate,TotalPrice,Narration,UserID) values(@ID,@BillNo,@TypeFlag,@VoucherNo,@InvoiceNo,@CustomerNo,@ShopNo,@BillDate,@TotalPrice,@Narration,@UserID)";
            OleDbCommand oleDbCommand = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
            oleDbCommand.Parameters.AddWithValue("@ID", no);
            oleDbCommand.Parameters.AddWithValue("@BillNo", billNo);
            oleDbCommand.Parameters.AddWithValue("@CustomerNo", persons[personComboBox.SelectedIndex].ID);
            oleDbCommand.Parameters.AddWithValue("@ShopNo", persons[personComboBox.SelectedIndex].Code);
            oleDbCommand.Parameters.AddWithValue("@BillDate", easyDateTime1.Value);
            oleDbCommand.Parameters.AddWithValue("@TotalPrice", recordId);
            oleDbCommand.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
            oleDbCommand.ExecuteNonQuery();
            query = "Select MAX(ID) from Fct_InitialSaleItems";
            // itemId starts at the current MAX(ID), or 0 if that read fails. It is incremented
            // before each insert, so with a max of 17 the new rows get 18, 19 and so on.
            int itemId = 0;
            try
            {
                itemId = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query);
            }
            catch
            {
            }
            // Rows whose product has a zero Count are skipped entirely and consume no item ID.
            for (int j = 0; j < itemsListView.Items.Count; j++)
            {
                if (products.Find((ComboEntry b) => b.ID == int.Parse(itemsListView.Items[j].Tag.ToString())).Count != 0)
                {
                    itemId++;
                    query = "Insert Into Fct_InitialSaleItems(ID,T_No,wNo,wName,wQnt,wPrice,wSumPrice,VatPerc,VatPrice,SumVatPrice) values(@ID,@T_No,@wNo,@wName,@wQnt,@wPrice,@wSumPrice,@VatPerc,@VatPrice,@SumVatPrice)";
                    OleDbCommand itemCommand = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                    itemCommand.Parameters.AddWithValue("@ID", itemId);
                    // T_No links each item row to the header inserted above through its ID, no.
                    itemCommand.Parameters.AddWithValue("@T_No", no);
                    itemCommand.Parameters.AddWithValue("@wNo", itemsListView.Items[j].Tag);
                    itemCommand.Parameters.AddWithValue("@wName", itemsListView.Items[j].SubItems[1].Text);
                    itemCommand.Parameters.AddWithValue("@wQnt", double.Parse(itemsListView.Items[j].SubItems[3].Text));
                    itemCommand.Parameters.AddWithValue("@wPrice", maxTotalPrice);
                    itemCommand.Parameters.AddWithValue("@VatPrice", maxBillNo);
                    itemCommand.Parameters.AddWithValue("@SumVatPrice", itemsListView.Items[j].SubItems[8].Text);
                    itemCommand.ExecuteNonQuery();
                    // Pauses 10 ms on the calling thread after each item insert.
                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// Works like UpdateStoreSale, but first looks up the latest sale ID. It updates that
        /// header when one is found and inserts a new one only when the lookup leaves 0.
        /// </summary>
        private void InsertSellToStore()
        {
            if (AppConstants.Software != Constants.Softwares.AccountingPlus && AppConstants.Software != Constants.Softwares.AS)
            {
                return;
            }
            if (Utils.DisplayData.AutoStore != 2)
            {
                return;
            }
            bool allEmpty = true;
            for (int i = 0; i < itemsListView.Items.Count; i++)
            {
                if (products.Find((ComboEntry a) => a.ID == int.Parse(itemsListView.Items[i].Tag.ToString())).Count > 0)
                {
                    allEmpty = false;
                    break;
                }
            }
            // Any exception from the lookup leaves saleId at 0, which sends control to the insert
            // branch further down.
            int saleId = 0;
            string query = "Select top 1 ID from Fct_InitialSales order by ID Desc " + recordId;
            try
            {
                saleId = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query);
            }
            catch
            {
            }
            TalveBex.Common.SqlHelper.ExecuteNonQuery("NoUpdate= " + saleId);
            if (allEmpty)
            {
                TalveBex.Common.SqlHelper.ExecuteNonQuery("NoUpdate= " + saleId);
                return;
            }
            query = "Select MAX(TotalPrice) from Fct_InitialSales";
            int maxTotalPrice = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query);
            query = "Select MAX(BillNo) from Fct_InitialSales";
            string maxBillNo = (string)TalveBex.Common.SqlHelper.ExecuteScalar(query);
            // A saleId of 0 means no existing header was found, so a new one is created with the
            // last ID plus one.
            if (saleId == 0)
            {
                query = "Select Top 1 ID from Fct_InitialSales Order by ID Desc";
                int no = 1;
                try
                {
                    no = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query) + 1;
                }
                catch
                {
                }
                string billNo = TalveBex.Common.SqlHelper.GetNewFactorNumber("Fct_InitialSales", "TypeFlag,VoucherNo,BillNo,InvoiceNo,CustomerNo,ShopNo,BillDate,Narration,UserID", "Exit", "0", Constants.FactorPatterns.Exit);
                query = "Insert Into Fct_InitialSales(ID,BillNo,TypeFlag,VoucherNo,InvoiceNo,CustomerNo,ShopNo,BillDate,TotalPrice,Narration,UserID) values(@ID,@BillNo,@TypeFlag,@VoucherNo,@InvoiceNo,@CustomerNo,@ShopNo,@BillDate,@TotalPrice,@Narration,@UserID)";
                OleDbCommand oleDbCommand = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                oleDbCommand.Parameters.AddWithValue("@ID", no);
                oleDbCommand.Parameters.AddWithValue("@BillNo", billNo);
                oleDbCommand.Parameters.AddWithValue("@CustomerNo", persons[personComboBox.SelectedIndex].ID);
                oleDbCommand.Parameters.AddWithValue("@ShopNo", persons[personComboBox.SelectedIndex].Code);
                oleDbCommand.Parameters.AddWithValue("@BillDate", easyDateTime1.Value);
                oleDbCommand.Parameters.AddWithValue("@TotalPrice", recordId);
                oleDbCommand.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
                oleDbCommand.ExecuteNonQuery();
                // The new header's ID replaces saleId, so the item rows below point at the header
                // just created.
                saleId = no;
            }
            else
            {
                // When a header already exists, its row is updated in place, selected by ID.
                query = "Update Fct_InitialSales set TotalPrice=@TotalPrice,Narration=@Narration,UserID=@UserID where ID=@ID";
                OleDbCommand updateCommand = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                updateCommand.Parameters.AddWithValue("@CustomerNo", persons[personComboBox.SelectedIndex].ID);
                updateCommand.Parameters.AddWithValue("@ShopNo", persons[personComboBox.SelectedIndex].Code);
                updateCommand.Parameters.AddWithValue("@BillDate", easyDateTime1.Value);
                updateCommand.Parameters.AddWithValue("@Narration", textBox3.Text);
                updateCommand.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
                updateCommand.Parameters.AddWithValue("@ID", saleId);
                updateCommand.ExecuteNonQuery();
            }
            // Item IDs continue from the table's current maximum, exactly as in UpdateStoreSale,
            // and every new row carries saleId as T_No.
            query = "Select MAX(ID) from Fct_InitialSaleItems";
            int itemId = 0;
            try
            {
                itemId = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query);
            }
            catch
            {
            }
            for (int j = 0; j < itemsListView.Items.Count; j++)
            {
                if (products.Find((ComboEntry b) => b.ID == int.Parse(itemsListView.Items[j].Tag.ToString())).Count != 0)
                {
                    itemId++;
                    query = "Insert Into Fct_InitialSaleItems(ID,T_No,wNo,wName,wQnt,wPrice,wSumPrice,VatPerc,VatPrice,SumVatPrice) values(@ID,@T_No,@wNo,@wName,@wQnt,@wPrice,@wSumPrice,@VatPerc,@VatPrice,@SumVatPrice)";
                    OleDbCommand itemCommand = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                    itemCommand.Parameters.AddWithValue("@ID", itemId);
                    itemCommand.Parameters.AddWithValue("@T_No", saleId);
                    itemCommand.Parameters.AddWithValue("@wNo", itemsListView.Items[j].Tag);
                    itemCommand.Parameters.AddWithValue("@wName", itemsListView.Items[j].SubItems[1].Text);
                    itemCommand.Parameters.AddWithValue("@wQnt", double.Parse(itemsListView.Items[j].SubItems[3].Text));
                    itemCommand.Parameters.AddWithValue("@wPrice", maxTotalPrice);
                    itemCommand.Parameters.AddWithValue("@VatPrice", maxBillNo);
                    itemCommand.Parameters.AddWithValue("@SumVatPrice", itemsListView.Items[j].SubItems[8].Text);
                    itemCommand.ExecuteNonQuery();
                    Thread.Sleep(10);
                }
            }
        }

        private void SellAddForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The warning appears only when lines exist and recordId is still 0. Answering No
            // cancels the close and keeps the form open.
            if (recordId == 0 && itemsListView.Items.Count > 0 && MessageBoxFa.Show("هل أنت متأكد أنك تريد الخروج دون التسديد؟", "رسائل برنامج المحاسب الذكي", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Recomputes the line's gross total, discount and tax each time the text changes. Any
        /// parse or index failure is swallowed, so the affected box simply keeps its old text.
        /// </summary>
        private void uc_txtSumPrice_TextChanged(object sender, EventArgs e)
        {
            double result = 0.0;
            // result only receives the TryParse output. The values are parsed again inside the
            // block.
            if (double.TryParse(amountTextBox.Text, out result) && double.TryParse(priceTextBox.Text, out result))
            {
                try
                {
                    // Gross is amount times price. For example, 3 × 2.5 gives 7.5.
                    numericTextBox3.Text = (double.Parse(amountTextBox.Text) * double.Parse(priceTextBox.Text)).ToString();
                }
                catch
                {
                }
            }
            // The Taxpayer build stops after the gross total, leaving the discount and tax boxes
            // as they are.
            if (AppConstants.Software == Constants.Softwares.Taxpayer)
            {
                return;
            }
            if (double.TryParse(amountTextBox.Text, out result))
            {
                try
                {
                    // numericTextBox5 is reset to 0, and the discount is recomputed from the
                    // selected product's BuyPrice. With no selection, the negative index throws
                    // and is caught.
                    numericTextBox5.Text = 0.0.ToString();
                    discountTextBox.Text = (double.Parse(amountTextBox.Text) * products[productComboBox.SelectedIndex].BuyPrice).ToString();
                }
                catch
                {
                }
            }
            // The price box is not checked here. If it does not parse, the exception is caught
            // inside the block instead.
            if (double.TryParse(amountTextBox.Text, out result) && double.TryParse(taxPercentTextBox.Text, out result) && double.TryParse(discountTextBox.Text, out result))
            {
                try
                {
                    double vatPercent = double.Parse(taxPercentTextBox.Text);
                    // Tax applies to the net amount after the discount. For example, amount 3,
                    // price 10 and discount 12 give a net of 18, and 9% of 18 is 1.62.
                    double netPrice = double.Parse(amountTextBox.Text) * double.Parse(priceTextBox.Text) - double.Parse(discountTextBox.Text);
                    taxTextBox.Text = (netPrice * vatPercent / 100.0).ToString();
                }
                catch
                {
                }
            }
        }
    }
}
