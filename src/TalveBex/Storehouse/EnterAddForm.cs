/*
 * Records a goods-in document and its product lines through a Windows form backed by OleDb
 * commands on the shared SqlHelper connection. Load fills the product and store combos together
 * with the parallel ProductList and StoreList, and for Edit or Copy also reads the header and the
 * stored lines into the list view through AddRow. The add and delete buttons change only list view
 * rows, whose Tag holds the product ID. RecordButton_Click then updates the header or inserts a
 * new one, and writes every remaining row as a line of type 'EnterDoc'.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Storehouse
{
    /// <summary>
    /// Goods-in document (EnterDoc) with its lines (Main_Storehouse_StuffUnity, DocType
    /// 'EnterDoc'). Mode "Add" starts empty, "Edit" loads and rewrites document id, "Copy" loads
    /// it and saves a new one; "QuickMenu" comes from an invoice and starts empty.
    /// </summary>
    public partial class EnterAddForm : LocalForm
    {
        /// <summary>
        /// Starts as the document to load; every save that is not Edit overwrites it with the newly
        /// allocated ID, so the line inserts point at the new header.
        /// </summary>
        int WorkID;
        /// <summary>
        /// Only "Edit" and "Copy" are tested; any other value loads nothing and takes the insert
        /// path on save.
        /// </summary>
        string WorkType;

        /// <summary>
        /// Filled in the same order as ProductCombo, so a combo SelectedIndex is also a valid index
        /// into this list; StoreList pairs with StoreCombo the same way.
        /// </summary>
        List<ItemInfo> ProductList = new List<ItemInfo>();
        List<ItemInfo> StoreList = new List<ItemInfo>();

        /// <summary>
        /// ToString returns Name, so a combo shows the name while the ID stays with the item.
        /// </summary>
        struct ItemInfo
        {
            public int ID;
            public string Name;

            public override string ToString() => Name;
        }

        public EnterAddForm(int id, int factorID, string m)
        {
            InitializeComponent();

            WorkID = id;
            WorkType = m;

            EnterDate.Value = DateTime.Today;
            // Only the value 1 turns the Persian date format off.
            if (Utils.DisplayData.EnterDateLanguage == 1)
            {
                EnterDate.UsePersianFormat = false;
            }
            ControlTools.SetFormFont(this);
        }

        private void EnterAddForm_Load(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            OleDbDataReader DataReader = new OleDbCommand("Select ID, PRD_Name from tblProduct Order By PRD_Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (DataReader.Read())
            {
                ItemInfo pif = new ItemInfo { ID = (int)DataReader["ID"], Name = DataReader["PRD_Name"].ToString() };
                ProductList.Add(pif);
                ProductCombo.Items.Add(pif);
            }
            DataReader.Close();

            DataReader = new OleDbCommand("Select ID, Storehouse_name from Main_Storehouse Order By ID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (DataReader.Read())
            {
                ItemInfo sif = new ItemInfo { ID = (int)DataReader["ID"], Name = DataReader["Storehouse_name"].ToString() };
                StoreList.Add(sif);
                StoreCombo.Items.Add(sif);
            }
            DataReader.Close();

            // A WorkID of zero or less skips loading even in Edit or Copy mode.
            if (WorkID > 0 && (WorkType == "Edit" || WorkType == "Copy"))
            {
                OleDbCommand cmd = new OleDbCommand("Select * from EnterDoc where ID=@ID", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@ID", WorkID);
                DataReader = cmd.ExecuteReader();
                if (DataReader.Read())
                {
                    // Copy leaves the receipt number field unset, so the copy is saved under
                    // whatever number is typed.
                    if (WorkType == "Edit") ReceiptNumberText.Text = DataReader["DocCode"].ToString();
                    EnterDate.Value = DateTime.Parse(DataReader["DocDate"].ToString());
                    DescText.Text = DataReader["Comments"].ToString();
                    int storeID = (int)DataReader["StoreID"];
                    // FindIndex gives -1 for a store that is not in the list, which leaves no
                    // store selected, so saving is refused until one is chosen.
                    StoreCombo.SelectedIndex = StoreList.FindIndex(s => s.ID == storeID);
                }
                DataReader.Close();

                // Ordering by ID keeps the lines in their stored order, and AddRow numbers them 1,
                // 2, 3 as they arrive.
                cmd = new OleDbCommand("Select ProductID, ProductName, Amount, Description from Main_Storehouse_StuffUnity where DocType='EnterDoc' and DocID=@DocID Order By ID", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@DocID", WorkID);
                DataReader = cmd.ExecuteReader();
                while (DataReader.Read())
                {
                    AddRow((int)DataReader["ProductID"], DataReader["ProductName"].ToString(), double.Parse(DataReader["Amount"].ToString()), DataReader["Description"].ToString());
                }
                DataReader.Close();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Each row holds [row number, name, amount, description] with the product ID in Tag; the
        /// save loop reads these by position. The row number is the row count plus one, so a third
        /// row shows "3".
        /// </summary>
        private void AddRow(int productID, string name, double amount, string desc)
        {
            ListViewItem item = new ListViewItem(new string[] { (ProductListView.Items.Count + 1).ToString(), name, amount.ToString(), desc });
            item.Tag = productID;
            ProductListView.Items.Add(item);
        }

        private void AddNewButton_Click(object sender, EventArgs e)
        {
            // A click does nothing until a product is chosen and the amount is above zero.
            if (ProductCombo.SelectedIndex < 0 || AmountText.GetValue() <= 0) return;

            ItemInfo product = ProductList[ProductCombo.SelectedIndex];
            AddRow(product.ID, product.Name, AmountText.GetValue(), ProductDescText.Text);
            // The product selection stays, so several amounts of one product can be added quickly.
            AmountText.Text = "";
            ProductDescText.Text = "";
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // MultiSelect is not set here, so only the first selected row is removed.
            if (ProductListView.SelectedItems.Count > 0)
                ProductListView.Items.Remove(ProductListView.SelectedItems[0]);
        }

        private void RecordButton_Click(object sender, EventArgs e)
        {
            if (ProductListView.Items.Count == 0 || StoreCombo.SelectedIndex < 0 || EnterDate.Value == null)
            {
                MessageBoxFa.Show("انبار، تاریخ و کالاهای حواله را وارد کنید.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            Utils.OpenConnection();
            OleDbCommand cmd;
            // The header is updated first, then all old lines are deleted so the loop below can
            // rewrite the current list without duplicates.
            if (WorkType == "Edit")
            {
                cmd = new OleDbCommand("UPDATE EnterDoc SET DocCode=@DocCode, DocDate=@DocDate, StoreID=@StoreID, Comments=@Comments WHERE ID=@ID", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@DocCode", ReceiptNumberText.Text);
                cmd.Parameters.AddWithValue("@DocDate", EnterDate.Value.Value);
                cmd.Parameters.AddWithValue("@StoreID", StoreList[StoreCombo.SelectedIndex].ID);
                cmd.Parameters.AddWithValue("@Comments", DescText.Text);
                cmd.Parameters.AddWithValue("@ID", WorkID);
                cmd.ExecuteNonQuery();

                cmd = new OleDbCommand("DELETE FROM Main_Storehouse_StuffUnity WHERE DocType='EnterDoc' AND DocID=@DocID", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@DocID", WorkID);
                cmd.ExecuteNonQuery();
            }
            else
            {
                // The new ID is MAX(ID)+1, or 1 on an empty table; with a highest ID of 41 the
                // document becomes 42. Copy therefore always gets a fresh ID.
                object max = new OleDbCommand("SELECT MAX(ID) FROM EnterDoc", TalveBex.Common.SqlHelper.Connection).ExecuteScalar();
                WorkID = (max == null || max == DBNull.Value) ? 1 : Convert.ToInt32(max) + 1;

                cmd = new OleDbCommand("INSERT INTO EnterDoc (ID, OID, DocCode, DocDate, StoreID, Comments, ProductType, SendStatus) VALUES (@ID, @OID, @DocCode, @DocDate, @StoreID, @Comments, @ProductType, @SendStatus)", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@ID", WorkID);
                // OID is given the same value as ID.
                cmd.Parameters.AddWithValue("@OID", WorkID);
                cmd.Parameters.AddWithValue("@DocCode", ReceiptNumberText.Text);
                cmd.Parameters.AddWithValue("@DocDate", EnterDate.Value.Value);
                cmd.Parameters.AddWithValue("@StoreID", StoreList[StoreCombo.SelectedIndex].ID);
                cmd.Parameters.AddWithValue("@Comments", DescText.Text);
                // Every new header gets ProductType 0 and SendStatus false.
                cmd.Parameters.AddWithValue("@ProductType", 0);
                cmd.Parameters.AddWithValue("@SendStatus", false);
                cmd.ExecuteNonQuery();
            }

            for (int i = 0; i < ProductListView.Items.Count; i++)
            {
                cmd = new OleDbCommand("INSERT INTO Main_Storehouse_StuffUnity (DocID, DocType, ProductID, ProductName, Amount, Description) VALUES (@DocID, @DocType, @ProductID, @ProductName, @Amount, @Description)", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@DocID", WorkID);
                cmd.Parameters.AddWithValue("@DocType", "EnterDoc");
                cmd.Parameters.AddWithValue("@ProductID", (int)ProductListView.Items[i].Tag);
                cmd.Parameters.AddWithValue("@ProductName", ProductListView.Items[i].SubItems[1].Text);
                // The amount is parsed back from the text AddRow wrote with amount.ToString().
                cmd.Parameters.AddWithValue("@Amount", double.Parse(ProductListView.Items[i].SubItems[2].Text));
                cmd.Parameters.AddWithValue("@Description", ProductListView.Items[i].SubItems[3].Text);
                cmd.ExecuteNonQuery();
            }
            TalveBex.Common.SqlHelper.Connection.Close();

            // OK tells the caller that the document was written.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
