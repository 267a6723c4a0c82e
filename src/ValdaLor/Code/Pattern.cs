/*
 * Keeps the numbering formats held in the shared TalveBex.AppConstants.Patterns array and stores
 * them all as one delimited value in the Settings row named FactorDesign. ReadDB copies each
 * stored row onto the array entry with the same ID and sets TempNumber equal to MaxNumber.
 * GetFactorNumber expands a format into text from a date and a counter. UpdateNumber commits an
 * entry's TempNumber as MaxNumber with today's date, then rewrites the whole setting through
 * SaveDB.
 */
using System;
using System.Data.OleDb;

namespace ValdaLor.Code
{
    using Classes;

    public class Pattern
    {
        public int ID;
        public string Name;
        public string PatternCode;
        public string ResetCode;
        public int Start;

        /// <summary>
        /// -1 and 2010-01-01 mean no stored number or date; ReadDB restores them before reading
        /// each matching row.
        /// </summary>
        public int MaxNumber = -1;
        public DateTime MaxDate = new DateTime(2010, 1, 1);
        /// <summary>
        /// Working counter that becomes MaxNumber only when UpdateNumber commits it.
        /// </summary>
        public int TempNumber = -1;

        public Pattern(int id, string name, string pattern, string reset, int start)
        {
            ID = id;
            Name = name;
            PatternCode = pattern;
            ResetCode = reset;
            Start = start;
        }

        /// <summary>
        /// Inverse of GetResetID for ids 0 to 7; any other id is outside the array and throws.
        /// </summary>
        public static string GetResetString(int id)
        {
            string[] resetString = { "FYear", "FYear4", "FMonth", "FDay", "$Year", "$Year4", "$Month", "$Day" };

            return resetString[id];
        }

        public static int GetResetID(string str)
        {
            switch (str)
            {
                case "FYear":
                    return 0;
                case "FYear4":
                    return 1;
                case "FMonth":
                    return 2;
                case "FDay":
                    return 3;
                case "$Year":
                    return 4;
                case "$Year4":
                    return 5;
                case "$Month":
                    return 6;
                case "$Day":
                    return 7;
            }

            // Unknown strings, null included, map to 0, the same as "FYear".
            return 0;
        }

        public static void ReadDB()
        {
            Utils.OpenConnection();

            OleDbDataReader oleDbDataReader = new OleDbCommand(
                "SELECT SettingsValue FROM [Settings] WHERE SettingsName='FactorDesign'",
                TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            oleDbDataReader.Read();
            string s = oleDbDataReader["SettingsValue"].ToString();
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // Each row's fields are ID, pattern code, reset code, then optional Start, MaxNumber
            // and date.
            string[] separator = s.Split(Utils.SepRows, StringSplitOptions.RemoveEmptyEntries);
            foreach (string pat in separator)
            {
                string[] spat = pat.Split(Utils.SepCols, StringSplitOptions.None);
                int t;
                // The first row whose ID field is not an integer ends the whole load, so later
                // rows stay unread.
                if (!int.TryParse(spat[0], out t))
                    return;
                int index = Int32.Parse(spat[0]);
                // Rows whose ID matches no entry in TalveBex.AppConstants.Patterns are ignored.
                foreach (Pattern var in TalveBex.AppConstants.Patterns)
                {
                    if (var.ID == index)
                    {
                        var.PatternCode = spat[1];
                        var.ResetCode = spat[2];
                        var.Start = 1;
                        // With only three fields Start stays 1.
                        if (spat.Length > 3)
                            var.Start = Int32.Parse(spat[3]);

                        var.MaxNumber = -1;
                        var.MaxDate = new DateTime(2010, 1, 1);
                        // MaxNumber and MaxDate are read only from rows with exactly six fields;
                        // an unparseable date keeps 2010-01-01.
                        if (spat.Length == 6)
                        {
                            var.MaxNumber = Int32.Parse(spat[4]);

                            try
                            {
                                var.MaxDate = DateTime.Parse(spat[5]);
                            }
                            catch { }
                        }
                        var.TempNumber = var.MaxNumber;

                        break;
                    }
                }
            }
        }

        public static void SaveDB()
        {
            string rs = Utils.SepCol;

            Utils.OpenConnection();

            // Each pattern becomes ID, code, reset, Start, MaxNumber and a yyyy/MM/dd date joined
            // by SepCol, and patterns are joined by SepRow: the six fields ReadDB expects.
            string setValue = "";
            foreach (Pattern pat in TalveBex.AppConstants.Patterns)
            {
                if (setValue != "")
                    setValue += Utils.SepRow;

                setValue = setValue + pat.ID.ToString() + rs;
                setValue = setValue + pat.PatternCode + rs;
                setValue = setValue + pat.ResetCode + rs;

                setValue = setValue + pat.Start.ToString() + rs;
                setValue = setValue + pat.MaxNumber.ToString() + rs;
                setValue += pat.MaxDate.ToString("yyyy/MM/dd");
            }

            OleDbCommand command =
                new OleDbCommand("UPDATE [Settings] SET SettingsValue=@value WHERE SettingsName='FactorDesign'", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@value", setValue);

            command.ExecuteNonQuery();

            TalveBex.Common.SqlHelper.Connection.Close();
        }
        /// <summary>
        /// Returns the number after calculating
        /// </summary>
        public static string GetFactorNumber(DateTime dt, int number, string pat)
        {
            // patterns[i] pairs with arr[i]; replacements run in array order, each on the result
            // of the previous one, so a token comes before any shorter token it contains.
            string[] patterns = { "FYear4", "FYear", "FMonth", "$Day", "Year4", "Year", "Month", "$day", "PDay1", "PDay2", "TDay", "FDay", "$day", "Pday0", "PDay3", "PDay" };

            var pc = new System.Globalization.PersianCalendar();

            // Gregorian parts fill "FYear4", "FYear", "FMonth" and "$Day"; PersianCalendar parts
            // fill "Year4", "Year", "Month" and "$day"; the last eight tokens, "FDay" included,
            // all insert the counter.
            string[] arr = { dt.Year.ToString(), 
                               (dt.Year % 100).ToString(), 
                               dt.Month.ToString(), 
                               dt.Day.ToString(), 
                               pc.GetYear(dt).ToString(), 
                               (pc.GetYear(dt) % 100).ToString(), 
                               pc.GetMonth(dt).ToString(), 
                               pc.GetDayOfMonth(dt).ToString(),

                               number.ToString(), 
                               number.ToString(),
                               number.ToString(),
                               number.ToString(),
                               number.ToString(),
                               number.ToString(),
                               number.ToString(),
                               number.ToString()};

            string ans = pat;
            // Matching is case-sensitive. Example: "FYear4-PDay1" with 2024-03-05 and number 17
            // gives "2024-17".
            for (int i = 0; i < patterns.Length; i++)
            {
                ans = ans.Replace(patterns[i], arr[i]);
            }

            return ans;
        }

        public static void UpdateNumber(Constants.FactorPatterns pat)
        {
            int index = 0;
            // If no entry has the requested ID, index stays 0 and the first entry is changed.
            for (int i = 0; i < TalveBex.AppConstants.Patterns.Length; i++)
            {
                if (TalveBex.AppConstants.Patterns[i].ID == (int)pat)
                {
                    index = i;
                    break;
                }
            }
            TalveBex.AppConstants.Patterns[index].MaxNumber = TalveBex.AppConstants.Patterns[index].TempNumber;
            TalveBex.AppConstants.Patterns[index].MaxDate = DateTime.Today;

            // SaveDB rewrites every entry, not only this one.
            SaveDB();
        }
    }
}
