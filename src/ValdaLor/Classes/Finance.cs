/*
 * Stores, reads and deletes the payment entries attached to a factor, which is identified by a
 * factor type string and a numeric factor ID. The factor type picks the table through
 * GetFinanceFactor: "Export" and "Transfer" go to Finance_Income, and every other value goes to
 * Finance_Outcome in FinanceAdd and FinanceFill. GetFactorType gives the number stored in the
 * FactorType column. FinanceAdd and FinanceFill pass EasyPay entries and their check lists to
 * Check, and FinanceDelete removes those checks before it deletes the finance rows. Every query
 * runs on the shared TalveBex.Common.SqlHelper.Connection.
 */
namespace ValdaLor.Classes
{
    using System;
    using System.Data.OleDb;
    using System.Collections.Generic;

    public class Finance
    {
        /// <summary>
        /// Row ID in the income or outcome table. FinanceAdd writes the generated value back here
        /// after each insert.
        /// </summary>
        private int financeID;
        private int personID;
        private string personName;
        private DateTime financeDate;
        private double financePrice;
        private string financeType;
        private string financeDesc;
        /// <summary>
        /// Saved in and read from the Peygiri column of the chosen table.
        /// </summary>
        private string financePeygiri;
        /// <summary>
        /// FinanceFill treats -1 as "no bank" and then clears BankName, whatever name is stored in
        /// the row.
        /// </summary>
        private int bankID;
        private string bankName;
        private int financeTag;
        /// <summary>
        /// Only filled or saved when FinanceType is "EasyPay". For other types FinanceFill leaves
        /// it null and FinanceAdd ignores it.
        /// </summary>
        private List<Check> checkList;

        public int FinanceID
        {
            get
            {
                return this.financeID;
            }
            set
            {
                this.financeID = value;
            }
        }

        public int PersonID
        {
            get
            {
                return this.personID;
            }
            set
            {
                this.personID = value;
            }
        }

        public string PersonName
        {
            get
            {
                return this.personName;
            }
            set
            {
                this.personName = value;
            }
        }

        public DateTime FinanceDate
        {
            get
            {
                return this.financeDate;
            }
            set
            {
                this.financeDate = value;
            }
        }

        public double FinancePrice
        {
            get
            {
                return this.financePrice;
            }
            set
            {
                this.financePrice = value;
            }
        }

        public string FinanceType
        {
            get
            {
                return this.financeType;
            }
            set
            {
                this.financeType = value;
            }
        }

        public string FinanceDesc
        {
            get
            {
                return this.financeDesc;
            }
            set
            {
                this.financeDesc = value;
            }
        }

        public string FinancePeygiri
        {
            get
            {
                return this.financePeygiri;
            }
            set
            {
                this.financePeygiri = value;
            }
        }

        public int BankID
        {
            get
            {
                return this.bankID;
            }
            set
            {
                this.bankID = value;
            }
        }

        public string BankName
        {
            get
            {
                return this.bankName;
            }
            set
            {
                this.bankName = value;
            }
        }

        public int FinanceTag
        {
            get
            {
                return this.financeTag;
            }
            set
            {
                this.financeTag = value;
            }
        }

        public List<Check> CheckList
        {
            get
            {
                return this.checkList;
            }
            set
            {
                this.checkList = value;
            }
        }

        /// <summary>
        /// Deletes the checks linked to each finance row of the factor first, then the finance rows
        /// themselves. It returns whatever SqlHelper.ExecuteNonQuery returns for the final
        /// statement.
        /// </summary>
        public static int FinanceDelete(string factorType, int factorID)
        {
            string financeFactor = GetFinanceFactor(factorType);
            // The factor type is placed into the SQL as its numeric code, so "Import" with
            // factorID 7 selects rows where Finance_FactorType=2 and Finance_FactorID=7.
            OleDbDataReader oleDbDataReader = new OleDbCommand("Select " + financeFactor + " From Finance Where Finance_FactorType=" + GetFactorType(factorType).ToString() + " And Finance_FactorID=" + factorID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                // The column name is the table prefix plus "_FinanceID". For "Import" that is
                // "Finance_Outcome_FinanceID", and its value says which entry's checks to delete.
                Check.CheckDelete(financeFactor, int.Parse(oleDbDataReader[financeFactor + "_FinanceID"].ToString()));
            }
            // The reader is closed before the delete statement runs on the same connection.
            oleDbDataReader.Close();
            return TalveBex.Common.SqlHelper.ExecuteNonQuery("Delete From Finance Where Finance_FactorType=" + GetFinanceFactor(factorType) + " From Finance Where Finance_FactorType=" + GetFactorType(factorType).ToString() + " And Finance_FactorID=" + factorID.ToString());
        }

        /// <summary>
        /// Inserts each entry of financeList under one factor. Every row gets the same personID,
        /// personName, factor and current user, and only date, price, description, type, bank and
        /// Peygiri come from each entry.
        /// </summary>
        public static void FinanceAdd(string factorType, int factorID, List<Finance> financeList, int personID, string personName)
        {
            if (GetFinanceFactor(factorType) == "Finance_Income")
            {
                // Reads the current highest income ID. New IDs are counted up from this value
                // rather than generated by the database.
                OleDbCommand command = new OleDbCommand("Select Finance_Income_Max From Finance_Income_Max", TalveBex.Common.SqlHelper.Connection);
                int id = 0;
                // If the query fails or returns something that is not an int, such as DBNull when
                // the table has no rows, the exception is swallowed and id stays 0. Numbering then
                // starts at 1.
                try
                {
                    id = (int)command.ExecuteScalar();
                }
                catch
                {
                }
                foreach (Finance finance in financeList)
                {
                    // The ID is incremented before each insert. With a stored maximum of 41 and
                    // three entries, the rows get 42, 43 and 44.
                    id++;
                    // OleDb binds parameters by position, so the AddWithValue calls below must
                    // stay in the same order as the placeholders in this VALUES list.
                    command = new OleDbCommand("Insert Into Finance_Income(Finance_Income_ID,Finance_Income_Date,Finance_Income_PersonID,Finance_Income_PersonName,Finance_Income_Price,Finance_Income_Desc,Finance_Income_Type,Finance_Income_BankID,Finance_Income_BankName,Finance_Income_FactorType,Finance_Income_FactorID,Finance_Income_UserID,Finance_Income_Peygiri) Values(@financeID,@financeDate,@personID,@personName,@financePrice,@financeDesc,@financeType,@bankID,@bankName,@factorType,@factorID,@userID,@peygiri)", TalveBex.Common.SqlHelper.Connection);
                    command.Parameters.AddWithValue("@financeID", id);
                    command.Parameters.AddWithValue("@financeDate", finance.FinanceDate);
                    command.Parameters.AddWithValue("@personID", personID);
                    command.Parameters.AddWithValue("@personName", personName);
                    command.Parameters.AddWithValue("@financePrice", finance.FinancePrice);
                    command.Parameters.AddWithValue("@financeDesc", finance.FinanceDesc);
                    command.Parameters.AddWithValue("@financeType", finance.FinanceType);
                    command.Parameters.AddWithValue("@bankID", finance.BankID);
                    command.Parameters.AddWithValue("@bankName", finance.BankName);
                    // The numeric code is stored, not the factor type string.
                    command.Parameters.AddWithValue("@factorType", GetFactorType(factorType));
                    command.Parameters.AddWithValue("@factorID", factorID);
                    // Records which logged-in user created the row.
                    command.Parameters.AddWithValue("@userID", User.CurrentUser.ID);
                    command.Parameters.AddWithValue("@peygiri", finance.FinancePeygiri);
                    command.ExecuteNonQuery();
                    // The new ID is written back onto the caller's object, so the caller can see
                    // it and the check insert below can link to it.
                    finance.FinanceID = id;
                    // Checks are saved only for EasyPay entries that have at least one check. A
                    // null or empty list skips the call.
                    if (finance.FinanceType == "EasyPay" && finance.CheckList != null && finance.CheckList.Count > 0)
                    {
                        // Passes the new finance ID as the link, together with the shared person
                        // and this entry's date.
                        Check.CheckAdd("Outcome", finance.FinanceID, finance.CheckList, personID, personName, finance.FinanceDate);
                    }
                }
            }
            else
            {
                // Outcome branch. It runs for "Import", "Reverse" and any unrecognised factor
                // type, because GetFinanceFactor returns an empty string for those. It mirrors the
                // income branch, but uses the Finance_Outcome tables.
                OleDbCommand command2 = new OleDbCommand("Select Finance_Outcome_Max From Finance_Outcome_Max", TalveBex.Common.SqlHelper.Connection);
                int id2 = 0;
                // As in the income branch, a failed or non-int maximum leaves id2 at 0, so the
                // first row gets ID 1.
                try
                {
                    id2 = (int)command2.ExecuteScalar();
                }
                catch
                {
                }
                foreach (Finance finance2 in financeList)
                {
                    id2++;
                    command2 = new OleDbCommand("Insert Into Finance_Outcome(Finance_Outcome_ID,Finance_Outcome_Date,Finance_Outcome_PersonID,Finance_Outcome_PersonName,Finance_Outcome_Price,Finance_Outcome_Desc,Finance_Outcome_Type,Finance_Outcome_BankID,Finance_Outcome_BankName,Finance_Outcome_FactorType,Finance_Outcome_FactorID,Finance_Outcome_UserID,Finance_Outcome_Peygiri) Values(@financeID,@financeDate,@personID,@personName,@financePrice,@financeDesc,@financeType,@bankID,@bankName,@factorType,@factorID,@userID,@peygiri)", TalveBex.Common.SqlHelper.Connection);
                    command2.Parameters.AddWithValue("@financeID", id2);
                    command2.Parameters.AddWithValue("@financeDate", finance2.FinanceDate);
                    command2.Parameters.AddWithValue("@personID", personID);
                    command2.Parameters.AddWithValue("@personName", personName);
                    command2.Parameters.AddWithValue("@financePrice", finance2.FinancePrice);
                    command2.Parameters.AddWithValue("@financeDesc", finance2.FinanceDesc);
                    command2.Parameters.AddWithValue("@financeType", finance2.FinanceType);
                    command2.Parameters.AddWithValue("@bankID", finance2.BankID);
                    command2.Parameters.AddWithValue("@bankName", finance2.BankName);
                    command2.Parameters.AddWithValue("@factorType", GetFactorType(factorType));
                    command2.Parameters.AddWithValue("@factorID", factorID);
                    command2.Parameters.AddWithValue("@userID", User.CurrentUser.ID);
                    command2.Parameters.AddWithValue("@peygiri", finance2.FinancePeygiri);
                    command2.ExecuteNonQuery();
                    finance2.FinanceID = id2;
                    if (finance2.FinanceType == "EasyPay" && finance2.CheckList != null && finance2.CheckList.Count > 0)
                    {
                        // Links the checks to the outcome entry through its freshly assigned ID.
                        Check.CheckAdd("Finance_Outcome", finance2.FinanceID, finance2.CheckList, personID, personName, finance2.FinanceDate);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one Finance per stored row of the factor and returns an empty list when nothing
        /// matches. PersonName and PersonID come from each row, not from the caller.
        /// </summary>
        public static List<Finance> FinanceFill(string factorType, int factorID)
        {
            List<Finance> list = new List<Finance>();
            OleDbDataReader reader;
            if (GetFinanceFactor(factorType) == "Finance_Income")
            {
                // The WHERE clause uses the numeric code from GetFactorType and the caller's
                // factorID, both concatenated into the SQL text.
                reader = new OleDbCommand("Select * From Finance_Income Where Finance_Income_FactorType=" + GetFactorType(factorType).ToString() + " And Finance_FactorID=" + factorID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                while (reader.Read())
                {
                    Finance finance = new Finance();
                    // Numeric columns are read through ToString and parsed. A DBNull value becomes
                    // an empty string, and int.Parse or double.Parse then throws.
                    finance.FinanceID = int.Parse(reader["Finance_Income_ID"].ToString());
                    finance.PersonID = int.Parse(reader["Finance_Income_PersonID"].ToString());
                    finance.PersonName = reader["Finance_Income_PersonName"].ToString();
                    // A direct cast, so the date column must hold a date. A DBNull here throws
                    // InvalidCastException.
                    finance.FinanceDate = (DateTime)reader["Finance_Income_Date"];
                    finance.FinancePrice = double.Parse(reader["Finance_Income_Price"].ToString());
                    finance.FinanceDesc = reader["Finance_Income_Desc"].ToString();
                    finance.FinancePeygiri = reader["Finance_Income_Peygiri"].ToString();
                    finance.BankID = int.Parse(reader["Finance_Income_BankID"].ToString());
                    // -1 is the "no bank" marker, and the stored bank name is replaced with an
                    // empty string.
                    if (finance.BankID == -1)
                    {
                        finance.BankName = "";
                    }
                    else
                    {
                        finance.BankName = reader["Finance_Income_BankName"].ToString();
                    }
                    finance.FinanceType = reader["Finance_Income_Type"].ToString();
                    // Check lists are loaded only for EasyPay entries, so CheckList stays null for
                    // every other type.
                    if (finance.FinanceType == "EasyPay")
                    {
                        finance.CheckList = Check.CheckFill("Finance_Income", finance.FinanceID);
                    }
                    list.Add(finance);
                }
                reader.Close();
            }
            else
            {
                // Outcome branch for every factor type that does not map to Finance_Income. It
                // reads the same fields from the Finance_Outcome columns.
                reader = new OleDbCommand("Select * From Finance_Outcome Where Finance_Outcome_FactorType=" + GetFactorType(factorType).ToString() + " And Finance_FactorID=" + factorID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                while (reader.Read())
                {
                    Finance finance = new Finance();
                    finance.FinanceID = int.Parse(reader["Finance_Outcome_ID"].ToString());
                    finance.PersonID = int.Parse(reader["Finance_Outcome_PersonID"].ToString());
                    finance.PersonName = reader["Finance_Outcome_PersonName"].ToString();
                    finance.FinanceDate = (DateTime)reader["Finance_Outcome_Date"];
                    finance.FinancePrice = double.Parse(reader["Finance_Outcome_Price"].ToString());
                    finance.FinanceDesc = reader["Finance_Outcome_Desc"].ToString();
                    finance.FinancePeygiri = reader["Finance_Outcome_Peygiri"].ToString();
                    finance.BankID = int.Parse(reader["Finance_Outcome_BankID"].ToString());
                    // Same -1 "no bank" rule as the income branch.
                    if (finance.BankID == -1)
                    {
                        finance.BankName = "";
                    }
                    else
                    {
                        finance.BankName = reader["Finance_Outcome_BankName"].ToString();
                    }
                    finance.FinanceType = reader["Finance_Outcome_Type"].ToString();
                    if (finance.FinanceType == "EasyPay")
                    {
                        // Loads the checks stored under "Finance_Outcome" for this entry's ID.
                        finance.CheckList = Check.CheckFill("Finance_Outcome", finance.FinanceID);
                    }
                    list.Add(finance);
                }
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// Maps a factor type to its table prefix, which also serves as the column prefix. Any
        /// other input, including null, returns an empty string. The callers treat that like an
        /// outcome type, because they only test for "Finance_Income".
        /// </summary>
        public static string GetFinanceFactor(string factorType)
        {
            if (factorType == "Export" || factorType == "Transfer")
            {
                return "Finance_Income";
            }
            if (factorType == "Import" || factorType == "Reverse")
            {
                return "Finance_Outcome";
            }
            return "";
        }

        /// <summary>
        /// Numeric code stored in the FactorType columns: Export 1, Import 2, Transfer 3, Reverse
        /// 4. Unknown input gives -1, which then appears in the SQL and in inserted rows unchanged.
        /// </summary>
        public static int GetFactorType(string factorType)
        {
            if (factorType == "Export")
            {
                return 1;
            }
            if (factorType == "Import")
            {
                return 2;
            }
            if (factorType == "Transfer")
            {
                return 3;
            }
            if (factorType == "Reverse")
            {
                return 4;
            }
            return -1;
        }

        /// <summary>
        /// Returns a Persian display label. It accepts both factor types and finance-type strings,
        /// and each factor type shares its label with one other key: Export with Cash, Import with
        /// Cheque, Transfer with EasyPay, and Reverse with Convert. Unknown input returns an empty
        /// string.
        /// </summary>
        public static string GetFactorName(string factorType)
        {
            if (factorType == "Export" || factorType == "Cash")
            {
                return "صادره";
            }
            if (factorType == "Import" || factorType == "Cheque")
            {
                return "وارده";
            }
            if (factorType == "Transfer" || factorType == "EasyPay")
            {
                return "تحویل";
            }
            if (factorType == "Reverse" || factorType == "Convert")
            {
                return "برگشت از";
            }
            return "";
        }

        /// <summary>
        /// Returns the Persian display name for one of the three finance types stored in
        /// FinanceType, or an empty string for anything else.
        /// </summary>
        public static string GetFinanceType(string type)
        {
            if (type == "Cash")
            {
                return "نقدی";
            }
            if (type == "Cheque")
            {
                return "اسناد سررسید دار";
            }
            if (type == "EasyPay")
            {
                return "واریز بانکی";
            }
            return "";
        }

        /// <summary>
        /// Returns the input unchanged when it is "Cash", "Cheque" or "EasyPay", and an empty
        /// string otherwise. In effect it passes only the three known type keys through.
        /// </summary>
        public static string GetFinanceTypeEn(string type)
        {
            if (type == "Cash")
            {
                return "Cash";
            }
            if (type == "Cheque")
            {
                return "Cheque";
            }
            if (type == "EasyPay")
            {
                return "EasyPay";
            }
            return "";
        }
    }
}
