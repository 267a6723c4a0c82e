/*
 * Builds a plain-text list of overdue entries for one record, using recordType to pick which table
 * to query by id over the shared OleDb connection. Each returned row adds one line with a name, a
 * formatted amount and its due date, and the list is headed by a fixed title. The nested
 * OverdueRow class only holds fields.
 */
namespace TalveBex.Printing
{
    using System.Data.OleDb;

    internal partial class FactorPrintHtml : qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W
    {
        public static string GetOverdueSummary(int id, int recordType)
        {
            string str = "";
            string str2 = "";
            // Types 1, 2 and 3 are read through the same column names in the loop below, so each
            // of those tables needs Topf_TedarikciAdi, FaturaTutar and Vade columns.
            if (recordType == 1)
            {
                str2 = "SELECT * FROM Musteriler WHERE MusteriID =" + id.ToString();
            }
            else if (recordType == 2)
            {
                str2 = "SELECT * FROM Tedarikciler WHERE Topf_TedarikciID =" + id.ToString();
            }
            else if (recordType == 3)
            {
                str2 = "SELECT * FROM KasalarDurumu WHERE KasaDurumuNo =" + id.ToString();
            }
            else if (recordType == 19)
            {
                str2 = "SELECT * FROM Cekler WHERE CekNoID =" + id.ToString();
            }
            OleDbDataReader reader = new OleDbCommand(str2, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                if (recordType == 19)
                {
                    // The amount is parsed from its text form with double.Parse, so it must be
                    // numeric text under the current culture.
                    str = string.Concat(new string[] { str, reader["CariAdi"].ToString(), "  (", ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["Tutar"].ToString()), false), " TL ) Vade : ", reader["Vade"].ToString(), "\n" });
                }
                else
                {
                    str = str + reader["Topf_TedarikciAdi"].ToString() + "  (" + ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["FaturaTutar"].ToString()), false) + "TL ) Vade : " + reader["Vade"].ToString() + "\n";
                }
            }
            // The reader is closed before returning so it does not stay open on the shared
            // connection.
            reader.Close();
            // Drops the last newline: rows "A\nB\n" become "A\nB". With no rows, only the title
            // line and its newline come back.
            return ("Vadesi Gecenler \n" + (str.Length > 0 ? str.Substring(0, str.Length - 1) : str));
        }

        /// <summary>
        /// Plain holder with no logic: an id, seven text fields, eleven amounts and two notes.
        /// </summary>
        private class OverdueRow
        {
            public int Id;
            public string Text1;
            public string Text2;
            public string Text3;
            public string Text4;
            public string Text5;
            public string Text6;
            public string Text7;
            public double Amount1;
            public double Amount2;
            public double Amount3;
            public double Amount4;
            public double Amount5;
            public double Amount6;
            public double Amount7;
            public double Amount8;
            public double Amount9;
            public double Amount10;
            public double Amount11;
            public string Note1;
            public string Note2;
        }
    }
}
