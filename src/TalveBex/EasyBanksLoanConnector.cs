using System.Data.OleDb;
using ValdaLor.Code;

namespace TalveBex
{
    /// <summary>
    /// The link between the persons and the loans: a person who has a loan may not be deleted.
    /// </summary>
    internal static class EasyBanksLoanConnector
    {
        /// <summary>
        /// True when no loan (LoanPerson) is given to the person.
        /// </summary>
        public static bool PersonDeletable(int personId)
        {
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("SELECT COUNT(*) FROM LoanPerson WHERE PersonID = ?", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@PersonID", personId);
            int count = System.Convert.ToInt32(command.ExecuteScalar());
            TalveBex.Common.SqlHelper.Connection.Close();
            return count == 0;
        }
    }
}
