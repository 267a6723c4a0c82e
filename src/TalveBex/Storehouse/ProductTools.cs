using System;
using System.Data;
using System.Data.OleDb;

namespace TalveBex.Storehouse
{
    /// <summary>
    /// Stock of a product in a warehouse: the goods-in lines (EnterDoc, InBack) less the goods-out
    /// lines (ExitDoc, OutBack) of Main_Storehouse_StuffUnity, plus the transits into the warehouse
    /// less the transits out of it. Warehouse 0 means all warehouses. The result of the last call is
    /// read back from StockLeft and Stock.
    /// </summary>
    internal static class ProductTools
    {
        /// <summary>
        /// The stock that is left once the asked amount has gone out.
        /// </summary>
        public static double StockLeft;

        /// <summary>
        /// The stock before the asked amount.
        /// </summary>
        public static double Stock;

        /// <summary>
        /// Works out the stock of the product in the warehouse and returns true when the amount
        /// going out is more than the stock (the stock would fall below zero).
        /// </summary>
        public static bool ExceedsStock(int productId, int storeId, double amount)
        {
            // Callers ask both with the connection open (while saving) and closed; it is left as found.
            bool wasOpen = TalveBex.Common.SqlHelper.Connection.State == ConnectionState.Open;
            if (!wasOpen)
            {
                ValdaLor.Code.Utils.OpenConnection();
            }
            double stock = DocAmount("EnterDoc", productId, storeId) + DocAmount("InBack", productId, storeId)
                         - DocAmount("ExitDoc", productId, storeId) - DocAmount("OutBack", productId, storeId);
            // Between two warehouses a transit moves stock; over all warehouses it changes nothing.
            if (storeId != 0)
            {
                stock += Sum("SELECT SUM(Amount) FROM Transit WHERE ProductID=@ProductID AND ToStoreID=@StoreID", productId, storeId)
                       - Sum("SELECT SUM(Amount) FROM Transit WHERE ProductID=@ProductID AND FromStoreID=@StoreID", productId, storeId);
            }
            if (!wasOpen)
            {
                TalveBex.Common.SqlHelper.Connection.Close();
            }
            Stock = stock;
            StockLeft = stock - amount;
            return StockLeft < 0;
        }

        /// <summary>
        /// The product's name as the lists show it: the sub name and the group name are each added
        /// after " - " when their display setting is 2 and they are not empty.
        /// </summary>
        public static string xufCFlvUN3(string name, string subName, string groupName)
        {
            string text = name;
            if (ValdaLor.Code.Utils.DisplayData.FactorSelectSub == 2 && subName != "")
                text += " - " + subName;
            if (ValdaLor.Code.Utils.DisplayData.FactorSelectGroup == 2 && groupName != "")
                text += " - " + groupName;
            return text;
        }

        /// <summary>
        /// A name of five parts, the empty ones left out, as the printed lists show it.
        /// </summary>
        public static string MnDCaocjVS(string part1, string part2, string part3, string part4, string part5)
        {
            return ValdaLor.SettingsUC.ProductTitle.Build(part1, part2, part3, part4, part5);
        }

        private static double DocAmount(string docTable, int productId, int storeId)
        {
            return Sum("SELECT SUM(Main_Storehouse_StuffUnity.Amount) FROM Main_Storehouse_StuffUnity INNER JOIN " + docTable +
                       " ON Main_Storehouse_StuffUnity.DocID = " + docTable + ".ID WHERE Main_Storehouse_StuffUnity.DocType='" + docTable +
                       "' AND Main_Storehouse_StuffUnity.ProductID=@ProductID" + (storeId != 0 ? " AND " + docTable + ".StoreID=@StoreID" : ""),
                       productId, storeId);
        }

        private static double Sum(string sql, int productId, int storeId)
        {
            OleDbCommand cmd = new OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@ProductID", productId);
            if (storeId != 0)
            {
                cmd.Parameters.AddWithValue("@StoreID", storeId);
            }
            object sum = cmd.ExecuteScalar();
            return sum == null || sum == DBNull.Value ? 0 : Convert.ToDouble(sum);
        }
    }
}
