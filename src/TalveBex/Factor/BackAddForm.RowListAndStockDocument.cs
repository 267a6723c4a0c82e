/*
 * Handles row entry, row ordering and saving for the back-add form. AddItemButton_Click runs a
 * product dialog and refills price, discount and tax for the selected product from the database,
 * and CountBox_TextChanged recomputes the same figures as the user types. The column-click and
 * move handlers reorder rowsListView, and the column sort renumbers the first column afterwards.
 * ApplyButton_Click and ApplyManuel run only for two software editions when AutoStore is 2; they
 * write one header record, then one record per row whose product has a nonzero ExtraNumber.
 * AssetList, STList, fisId and the shared SqlHelper connection tie these steps together.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using System.Data.OleDb;
using ValdaLor.Classes;
using System.Threading;

namespace TalveBex.Factor
{
    public partial class BackAddForm : ValdaLor.Forms.LocalForm
    {
        #region Events

        /// <summary>
        /// The product dialog opens only when a product is selected and that product has a nonzero
        /// ExtraNumber, which is used as the depot ID. On OK, the handler reloads the product's
        /// figures from the database and recomputes the discount and tax boxes from the current
        /// quantity.
        /// </summary>
        private void AddItemButton_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is picked, and AssetList would then be indexed out
            // of range.
            if (productComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -224794453), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823244852), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            int ProductID = AssetList[productComboBox.SelectedIndex].ID;
            int DepotID = AssetList[productComboBox.SelectedIndex].ExtraNumber;
            // A depot ID of 0 is the same value that ApplyButton_Click and ApplyManuel use to skip
            // a row, so such products are stopped here with a message.
            if (DepotID == 0)
            {
                MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 962432690), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878298420), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // ExtraText1 and ExtraText2 are passed to the dialog as the temporary and the
            // operating store names.
            string TemporarilyStore = AssetList[productComboBox.SelectedIndex].ExtraText1,
                OperatingStore = AssetList[productComboBox.SelectedIndex].ExtraText2;

            if (new TalveBex.Products.ProductAddForm(ProductID, DepotID, TemporarilyStore, OperatingStore, true, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 490791598)).ShowDialog() == DialogResult.OK)
            {
                // The connection is opened here and closed at the end of this block. The reader
                // below borrows the same shared SqlHelper.Connection.
                Utils.OpenConnection();
                // The query text ends with the product ID appended as a literal. Only the first
                // row is read, and the handler does not check the result of Read.
                OleDbDataReader g = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -25603744) + ProductID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                g.Read();

                // The item is copied out, changed, and then assigned back to the same index. That
                // assignment keeps the change in the list even when ProductItem is a value type.
                ProductItem Item = AssetList[productComboBox.SelectedIndex];


                // Price, ExtraValue1 and ExtraValue2 are refreshed from three columns of the row.
                // ExtraValue1 acts as a per-unit discount and ExtraValue2 as a tax percentage in
                // the formulas below.
                Item.Price = double.Parse(g[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366212018)].ToString());
                Item.ExtraValue1 = double.Parse(g[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140023210)].ToString());
                Item.ExtraValue2 = double.Parse(g[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 13689073)].ToString());

                AssetList[productComboBox.SelectedIndex] = Item;

                priceTextBox.Text = g[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720772032)].ToString();

                // The discount is per-unit times the quantity, for example ExtraValue1 5 and
                // quantity 3 give 15. This Parse sits outside any try, so a non-numeric quantity
                // throws here.
                discountTextBox.Text = (Item.ExtraValue1 * double.Parse(quantityTextBox.Text)).ToString();

                // If any box fails to parse, NetAmount stays 0 and the tax becomes 0. For example,
                // quantity 3, price 100 and discount 15 give 285.
                double NetAmount = 0;
                try
                {
                    NetAmount = (double.Parse(quantityTextBox.Text) * double.Parse(priceTextBox.Text)) - double.Parse(discountTextBox.Text);
                }
                catch { }

                // Tax is a percentage of the net amount, for example 285 × 9 / 100 = 25.65.
                taxTextBox.Text = (NetAmount * Item.ExtraValue2 / 100).ToString();

                // The reader is closed before the connection because the reader depends on that
                // open connection.
                g.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        #region "تابع و پروسیجر مربوط به تغییر ترتیب"

        /// <summary>
        /// Sorts the rows by the clicked column and then rewrites column 0 as a running row number.
        /// </summary>
        private void OrderListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Column 0 holds the row number, so sorting by it is ignored.
            if (e.Column == 0)
                return;

            // The first click creates the comparer. Later clicks reuse it through UpdateComparer,
            // which keeps whatever state it holds between clicks.
            if (rowsListView.ListViewItemSorter == null)
            {
                rowsListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)rowsListView.ListViewItemSorter).UpdateComparer(e.Column);
            }

            rowsListView.Sort();

            // After the sort, column 0 is renumbered from 1 so the numbers follow the new order,
            // for example 1, 2, 3 for three rows.
            for (int i = 0; i < rowsListView.Items.Count; i++)
            {
                rowsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }

        }

        /// <summary>
        /// Each of the four move buttons passes a different MoveDirection to the shared utility.
        /// </summary>
        private void UpbutTon_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(rowsListView, ValdaLor.Code.Utils.MoveDirection.Up);
        }

        private void DownButton_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(rowsListView, ValdaLor.Code.Utils.MoveDirection.Down);
        }

        private void UpEndButton_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(rowsListView, ValdaLor.Code.Utils.MoveDirection.UpEnd);
        }

        private void DownEndButton_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(rowsListView, ValdaLor.Code.Utils.MoveDirection.DownEnd);
        }

        #endregion
        /// <summary>
        /// Saves the rows as a new document. It deletes by fisId first, then inserts a header
        /// record, then inserts one record per row whose product has a nonzero ExtraNumber. Nothing
        /// is written unless both the edition check and the AutoStore check pass.
        /// </summary>
        private void ApplyButton_Click()
        {
            if (TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.AccountingPlus ||
                TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.AS)
            {
                // Only AutoStore mode 2 writes anything. Any other value leaves the database
                // untouched.
                if (ValdaLor.Code.Utils.DisplayData.AutoStore == 2)
                {
                    bool IsNotDepot = true;
                    string SqlCommand;

                    // The scan stops at the first row whose product has a nonzero ExtraNumber. If
                    // no row has one, the method returns before any statement runs.
                    for (int i = 0; i < rowsListView.Items.Count; i++)
                    {
                        // The row's Tag holds the product ID as text. It is parsed and matched
                        // against ProductItem.ID to find that row's entry in AssetList.
                        if (AssetList.Find(delegate(ProductItem item) { if (int.Parse(rowsListView.Items[i].Tag.ToString()) == item.ID) { return true; } else { return false; } }).ExtraNumber > 0)
                        {
                            IsNotDepot = false;
                            break;
                        }
                    }

                    if (IsNotDepot)
                    {
                        return;
                    }
                    
                    // This statement is keyed by fisId and runs before any insert.
                    SqlCommand = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517639452) + fisId.ToString();

                    TalveBex.Common.SqlHelper.ExecuteNonQuery(SqlCommand);

                    SqlCommand = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 802330420);
                    // CustomerID and InsertDate are read once here and then reused for every row
                    // inserted below.
                    int CustomerID = (int)TalveBex.Common.SqlHelper.ExecuteScalar(SqlCommand);

                    SqlCommand = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303129079);
                    string InsertDate = (string)TalveBex.Common.SqlHelper.ExecuteScalar(SqlCommand);
                    SqlCommand = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801495766);

                    // The new header ID is the scalar result plus 1. If the scalar cannot be cast
                    // to int, for example when it returns no value, the ID falls back to 1.
                    int FactorID = 1;
                    try
                    {
                        FactorID = (int)TalveBex.Common.SqlHelper.ExecuteScalar(SqlCommand) + 1;
                    }
                    catch { }

                    // The document number is built with the OutBack pattern.
                    string FactorPrefix = TalveBex.Common.SqlHelper.GetNewFactorNumber(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2066712102), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722335312), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1029470272), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320809093), Constants.FactorPatterns.OutBack);

                    SqlCommand = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 314527361);
                    // OLE DB text commands bind parameters by position, not by name, so the order
                    // of the AddWithValue calls must match the placeholders in the SQL text.
                    OleDbCommand Command = new OleDbCommand(SqlCommand, TalveBex.Common.SqlHelper.Connection);

                    Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491852693), FactorID);
                    Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878285196), FactorPrefix);
                    // Customer ID and name come from STList at the combo box's selected index, so
                    // a customer must be selected.
                    Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804261493), STList[customerComboBox.SelectedIndex].ID);
                    Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42438851), STList[customerComboBox.SelectedIndex].Name);
                    Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -416093419), datePicker.Value);
                    Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -224401721), fisId);
                    Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447632839), User.CurrentUser.ID);

                    Command.ExecuteNonQuery();

                    SqlCommand = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899914414);
                    // Row IDs are computed here instead of by the database. They start from the
                    // scalar result, or 0 if the cast fails, and go up by one per inserted row.
                    // For example, 40 with three depot rows gives 41, 42 and 43.
                    int ItemID = 0;
                    try
                    {
                        ItemID = (int)TalveBex.Common.SqlHelper.ExecuteScalar(SqlCommand);
                    }
                    catch { }

                    for (int i = 0; i < rowsListView.Items.Count; i++)
                    {
                        // Rows whose product has ExtraNumber 0 are skipped and do not use up an
                        // ID.
                        if (AssetList.Find(delegate(ProductItem item) { if (int.Parse(rowsListView.Items[i].Tag.ToString()) == item.ID) { return true; } else { return false; } }).ExtraNumber == 0)
                            continue;

                        ItemID++;

                        SqlCommand = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596241736);
                        OleDbCommand Command2 = new OleDbCommand(SqlCommand, TalveBex.Common.SqlHelper.Connection);


                        Command2.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1435868164), ItemID);
                        Command2.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1197960324), FactorID);
                        // The row's Tag, which holds the product ID, is bound as is. Sub-item 1 is
                        // bound as text, and sub-item 3 is parsed as a double, so a non-numeric
                        // value there throws in the middle of the loop.
                        Command2.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 101994980), rowsListView.Items[i].Tag);
                        Command2.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979912999), rowsListView.Items[i].SubItems[1].Text);
                        Command2.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898882710), double.Parse(rowsListView.Items[i].SubItems[3].Text));
                        Command2.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 465024919), CustomerID);
                        Command2.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42817781), InsertDate);
                        // The last row value is taken from sub-item 9.
                        Command2.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926464689), rowsListView.Items[i].SubItems[9].Text);

                        Command2.ExecuteNonQuery();

                        // The loop pauses 10 ms after each row insert.
                        Thread.Sleep(10);
                    }
                }
            }
        }

        /// <summary>
        /// Like ApplyButton_Click, but it reuses the document already tied to fisId when one
        /// exists. Otherwise it inserts a new one.
        /// </summary>
        private void ApplyManuel()
        {
            if (TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.AccountingPlus ||
                TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.AS)
            {
                if (ValdaLor.Code.Utils.DisplayData.AutoStore == 2)
                {
                    bool IsNotDepot = true;
                    string SqlCommand;

                    // Unlike ApplyButton_Click, this scan does not return early. Even when no row
                    // has a depot, the existing records still have to be cleared below.
                    for (int i = 0; i < rowsListView.Items.Count; i++)
                    {
                        if (AssetList.Find(delegate(ProductItem item) { if (int.Parse(rowsListView.Items[i].Tag.ToString()) == item.ID) { return true; } else { return false; } }).ExtraNumber > 0)
                        {
                            IsNotDepot = false;
                            break;
                        }
                    }
                    // FactorID stays 0 when no header is found for fisId or when the scalar cannot
                    // be cast to int. Later, 0 selects the insert branch.
                    int FactorID = 0;
                    SqlCommand = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1434633828) + fisId.ToString();
                    try
                    {
                        FactorID = (int)TalveBex.Common.SqlHelper.ExecuteScalar(SqlCommand);
                    }
                    catch { }
                    // This statement runs with the FactorID found above, and it runs even when
                    // that ID is 0.
                    TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -876769920) + FactorID.ToString());

                    // When no row has a depot, a second statement keyed by FactorID runs and the
                    // method ends without writing any rows.
                    if (IsNotDepot)
                    {
                        TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1925542925) + FactorID.ToString());

                        return;
                    }

                    // CustomerID and InsertDate are read once and then shared by every row
                    // inserted in the loop below.
                    SqlCommand = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2097703601);
                    int CustomerID = (int)TalveBex.Common.SqlHelper.ExecuteScalar(SqlCommand);
                    SqlCommand = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -25842768);
                    string InsertDate = (string)TalveBex.Common.SqlHelper.ExecuteScalar(SqlCommand);

                    // FactorID 0 means no header is tied to fisId, so a new header is inserted
                    // with ID max plus 1, falling back to 1. Otherwise the existing header is
                    // updated in place.
                    if (FactorID == 0)
                    {
                        SqlCommand = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104217489);

                        int FactorID2 = 1;
                        try
                        {
                            FactorID2 = (int)TalveBex.Common.SqlHelper.ExecuteScalar(SqlCommand) + 1;
                        }
                        catch { }

                        string FactorPrefix = TalveBex.Common.SqlHelper.GetNewFactorNumber(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1803914539), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898912206), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1438473052), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1610376646), Constants.FactorPatterns.OutBack);

                        SqlCommand = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -416961083);
                        OleDbCommand Command = new OleDbCommand(SqlCommand, TalveBex.Common.SqlHelper.Connection);

                        Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275190042), FactorID2);
                        Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42789961), FactorPrefix);
                        Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994879723), STList[customerComboBox.SelectedIndex].ID);
                        Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098486803), STList[customerComboBox.SelectedIndex].Name);
                        Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -876768354), datePicker.Value);
                        Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 143903466), fisId);
                        Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1853349586), User.CurrentUser.ID);

                        Command.ExecuteNonQuery();

                        // FactorID is set to the new header's ID so the row inserts below point at
                        // it.
                        FactorID = FactorID2;
                    }
                    else
                    {
                        // The header ID is added last because OLE DB binds by position, so its
                        // place in the SQL text must also be last.
                        SqlCommand = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 876824204);
                        OleDbCommand Command = new OleDbCommand(SqlCommand, TalveBex.Common.SqlHelper.Connection);

                        Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061664618), STList[customerComboBox.SelectedIndex].ID);
                        Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217216215), STList[customerComboBox.SelectedIndex].Name);
                        Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200622892), datePicker.Value);
                        // The description text is written only in this update branch; neither
                        // insert command binds it.
                        Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1822508040), this.descriptionTextBox.Text);
                        Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5394761), User.CurrentUser.ID);

                        Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812299079), FactorID);

                        Command.ExecuteNonQuery();
                    }
                    SqlCommand = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 465355711);
                    // As in ApplyButton_Click, row IDs continue from the scalar result and go up
                    // by one for each row that has a depot.
                    int ItemID = 0;
                    try
                    {
                        ItemID = (int)TalveBex.Common.SqlHelper.ExecuteScalar(SqlCommand);
                    }
                    catch { }

                    for (int i = 0; i < rowsListView.Items.Count; i++)
                    {
                        if (AssetList.Find(delegate(ProductItem item) { if (int.Parse(rowsListView.Items[i].Tag.ToString()) == item.ID) { return true; } else { return false; } }).ExtraNumber == 0)
                            continue;

                        ItemID++;

                        SqlCommand = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861669922);
                        OleDbCommand Command2 = new OleDbCommand(SqlCommand, TalveBex.Common.SqlHelper.Connection);


                        Command2.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1476089959), ItemID);
                        Command2.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130869220), FactorID);
                        Command2.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922872252), rowsListView.Items[i].Tag);
                        Command2.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150586896), rowsListView.Items[i].SubItems[1].Text);
                        Command2.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1311816594), double.Parse(rowsListView.Items[i].SubItems[3].Text));
                        Command2.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098481451), CustomerID);
                        Command2.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1075846658), InsertDate);
                        // The last row value is taken from sub-item 8, where ApplyButton_Click
                        // uses sub-item 9.
                        Command2.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290512130), rowsListView.Items[i].SubItems[8].Text);

                        Command2.ExecuteNonQuery();

                        Thread.Sleep(10);
                    }
                }
            }

 
        }

       
        /// <summary>
        /// fisId of 0 with rows present is treated as unsaved work. Answering No keeps the
        /// form open.
        /// </summary>
        private void BackAddForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (fisId == 0 && rowsListView.Items.Count > 0)
            {
                if (MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1968462543), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312397990), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                {
                    // Setting Cancel stops the close, so the form and its rows stay as they are.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Recomputes the row amount, discount and tax whenever an input changes. Each block checks
        /// its own inputs, so one bad box does not stop the others.
        /// </summary>
        private void CountBox_TextChanged(object sender, EventArgs e)
        {
            // n only receives TryParse output and is not read. The checks serve only to gate each
            // block.
            double n = 0;
                if (double.TryParse(this.priceTextBox.Text, out n) && double.TryParse(this.quantityTextBox.Text, out n))
            {
                try
                {
                    // The row amount is price times quantity, for example 50 × 4 = 200.
                    this.rowAmountTextBox.Text = (double.Parse(this.priceTextBox.Text) * double.Parse(this.quantityTextBox.Text)).ToString();
                }
                catch { }
            }

                if (double.TryParse(this.quantityTextBox.Text, out n))
            {
                try
                {
                    // The discount percent box is reset to a fixed string before the per-unit
                    // discount is applied.
                    discountPercentTextBox.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635850938);
                    // The discount is quantity times the selected product's ExtraValue1. With no
                    // product selected, indexing AssetList throws and the catch leaves the
                    // discount box unchanged.
                    this.discountTextBox.Text = (double.Parse(this.quantityTextBox.Text) * AssetList[productComboBox.SelectedIndex].ExtraValue1).ToString();
                }
                catch { }
            }

            // The price box is not part of this check. If it fails to parse inside the try, the
            // catch leaves the tax unchanged.
            if (double.TryParse(this.quantityTextBox.Text, out n) && double.TryParse(this.taxPercentTextBox.Text, out n) && double.TryParse(this.discountTextBox.Text, out n))
            {
                try
                {
                    // Despite its name, Discount holds the tax percentage. For example, price 50,
                    // quantity 4 and discount 20 give a net of 180, and 9 percent of that is 16.2.
                    double Discount = double.Parse(this.taxPercentTextBox.Text);
                    double NetAmount = double.Parse(this.priceTextBox.Text) * double.Parse(this.quantityTextBox.Text) - double.Parse(this.discountTextBox.Text);
                    // Same formula as in AddItemButton_Click. The percentage comes from
                    // taxPercentTextBox instead of from the stored item.
                    taxTextBox.Text = (NetAmount * Discount / 100).ToString();
                }
                catch { }
            }

        }

        #endregion
    }
}
