// Stand-in for the installer's empty database: a missing database file is made from db/schema.sql, which ships beside the program.
using System;
using System.IO;
using Mono.Data.Sqlite;

namespace TalveBex.Common
{
    internal static class EmptyDatabase
    {
        public static string SchemaFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "schema.sql");

        /// <summary>
        /// Does nothing when the file exists or the script is missing, so CheckDatabase then reports
        /// the missing file as before.
        /// </summary>
        public static void CreateIfMissing(string file)
        {
            if (File.Exists(file) || !File.Exists(SchemaFile))
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = File.ReadAllText(SchemaFile);
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
