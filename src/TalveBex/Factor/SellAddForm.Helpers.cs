using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TalveBex.Factor
{
    public partial class SellAddForm : LocalForm
    {
        /// <summary>
        /// State of one run of SellAddForm_Load: the open reader and the lookups that read it or
        /// the form's stored values.
        /// </summary>
        private sealed class FormLoadState
        {
            public SellAddForm Form;
            public OleDbDataReader Reader;

            /// <summary>
            /// The invoice's customer; called while the invoice row is still open in Reader.
            /// </summary>
            public bool IsFactorCustomer(ComboEntry a)
            {
                return a.ID == (int)Reader["CustomerID"];
            }

            /// <summary>
            /// The cash desk of the stored start point (number3).
            /// </summary>
            public bool IsRouteCashDesk(ComboEntry a)
            {
                return a.ID == Form.number3;
            }

            /// <summary>
            /// The cash desk of the single finance record.
            /// </summary>
            public bool IsFinanceCashDesk(ComboEntry a)
            {
                return a.ID == Form.finances[0].BankID;
            }
        }

        /// <summary>
        /// Names given in up to three languages.
        /// </summary>
        private static class TransFunc
        {
            /// <summary>
            /// The non-empty names joined by " - ", in the order given.
            /// </summary>
            public static string Con3(string name, string name2, string name3)
            {
                string result = name;
                if (name2 != "")
                {
                    result += (result != "" ? " - " : "") + name2;
                }
                if (name3 != "")
                {
                    result += (result != "" ? " - " : "") + name3;
                }
                return result;
            }
        }

        private static class DataAccess
        {
            /// <summary>
            /// The field of the first row of the table whose key field holds the value; "" when
            /// there is none. The invoice pattern is not a column of the table.
            /// </summary>
            public static string SelectTable(string table, string field, string keyField, string keyValue, Constants.FactorPatterns pattern)
            {
                OleDbCommand command = new OleDbCommand("SELECT " + field + " FROM " + table + " WHERE " + keyField + "=@Key", TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue("@Key", keyValue);
                object value = command.ExecuteScalar();
                return value == null ? "" : value.ToString();
            }
        }

        /// <summary>
        /// Tables of the invoice save in btnOK_Click: the header table is AppStrings.TBFactors, which
        /// the same statements name; the names of the device and line tables are not in the tree
        /// (AppStrings, which holds the others, has no value for them either), so they are empty.
        /// </summary>
        private static class SaleTable
        {
            public static string Factors
            {
                get { return AppStrings.TBFactors; }
            }

            public static string Devices = "";

            public static string Expenses = "";
        }

        /// <summary>
        /// Brings the item list back to its first row, from which the lines are then written.
        /// </summary>
        private void Gotofirst()
        {
            if (itemsListView.Items.Count > 0)
            {
                itemsListView.Items[0].EnsureVisible();
            }
        }

        /// <summary>
        /// Removes the stored lines of the invoice (FactorID = recordId), so that the save writes
        /// them again.
        /// </summary>
        private void DeleteFactorItems()
        {
            OleDbCommand command = new OleDbCommand("DELETE FROM " + SaleTable.Expenses + " WHERE FactorID=@FactorID", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@FactorID", recordId);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Column names of the person and product readers in AddPersonClick and AddProductClick;
        /// hidden in this piece, so empty here as the decoder's stand-in gives.
        /// </summary>
        private static class C
        {
            public const string CANTI = "";
            public const string PSUBJ = "";
            public const string PMOBI = "";
            public const string PCOUC = "";
            public const string CPROD = "";
            public const string CPRO2 = "";
            public const string BSER8 = "";
            public const string PDISC = "";
            public const string NSER8 = "";
            public const string NPRO8 = "";
            public const string PTAXP = "";
            public const string CMUSR = "";
            public const string EGRP1 = "";
            public const string EGRP2 = "";
            public const string EGRP3 = "";
            public const string UNIT7 = "";
            public const string CBARC = "";
        }

        /// <summary>
        /// Queries (and the product form's mode) of AddPersonClick and AddProductClick; hidden in
        /// this piece, so empty here as the decoder's stand-in gives.
        /// </summary>
        private static class Q
        {
            public const string feNTEL = "";
            public const string swsTEL = "";
        }
    }
}
