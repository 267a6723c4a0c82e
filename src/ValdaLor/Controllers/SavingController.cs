/*
 * Runs fixed statements against the shared OleDb Connection. One method reports whether a date
 * query returns any row. Another collects ids for a date and then runs two statements for each id.
 * A third runs two statements with no parameters.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Code;






namespace ValdaLor.Controllers
{
    class SavingController : TalveBex.Common.SqlHelper
    {
        public static bool HasSavingsAfter(DateTime date)
        {
            // Opens the connection itself and closes it before returning, so this check can be
            // called on its own.
            Utils.OpenConnection();
            var found = false;
            var command = new OleDbCommand(Hebrew.GetString(unchecked(1275744235 - 1203576093) ^ 72129804), Connection);
            command.Parameters.AddWithValue(Hebrew.GetString(~-200805825 ^ 200906170), date);
            var reader = command.ExecuteReader();
            if (reader.HasRows)
            {
                found = true;
            }
            reader.Close();
            Connection.Close();
            return found;
        }

        public static void DeleteSavingsFrom(DateTime date)
        {
            // Expects Connection to be open already. The ids are read into a list and the reader
            // is closed before the per-id statements reuse the same connection.
            var ids = new List<string>();
            var command = new OleDbCommand(Hebrew.GetString(unchecked(-(-1517244830)) ^ 1517222236), Connection);
            command.Parameters.AddWithValue(Hebrew.GetString(-1548764280 ^ -1548868622), date);
            var reader = command.ExecuteReader();
            while (reader.Read())
            {
                ids.Add(reader[Hebrew.GetString(unchecked(-(1596581626)) ^ -1596476820)].ToString());
            }
            reader.Close();
            foreach (var id in ids)
            {
                // Each id is appended as text to the end of a fixed statement. Both statements run
                // for one id before the next id starts.
                ExecuteNonQuery(Hebrew.GetString(158504609 ^ -149079393 ^ -26338118) + id);
                ExecuteNonQuery(Hebrew.GetString(247937210 ^ 247892050) + id);
            }
        }

        public static void ClearSavings()
        {
          ExecuteNonQuery(Hebrew.GetString(-758537276 ^ -758639972));
            ExecuteNonQuery(Hebrew.GetString(2141036344 ^ 2140941992));
        }
    }
}
