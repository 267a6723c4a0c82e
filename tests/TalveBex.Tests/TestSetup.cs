using System;
using System.IO;
using TalveBex.Common;
using Xunit;

// Windows Forms under Mono (libgdiplus, pango) is not safe to use from several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalveBex.Tests
{
    static class TestDatabase
    {
        /// <summary>
        /// Points the program's shared connection at a fresh database made from db/schema.sql.
        /// </summary>
        public static void UseFresh()
        {
            string file = Path.Combine(Path.GetTempPath(), "TalveBex-" + Guid.NewGuid().ToString("N") + ".Data");
            EmptyDatabase.CreateIfMissing(file);
            SqlHelper.Connection.Close();
            SqlHelper.Connection.ConnectionString = "Data Source=" + file;
        }
    }
}
