using System;
using System.Data.Common;
using System.IO;
using TalveBex.Common;
using ValdaLor.Classes;
using Xunit;

namespace TalveBex.Tests
{
    public class DatabaseTests
    {
        /// <summary>
        /// Points the program's shared connection at a fresh database made from db/schema.sql.
        /// </summary>
        static void UseFreshDatabase()
        {
            string file = Path.Combine(Path.GetTempPath(), "TalveBex-" + Guid.NewGuid().ToString("N") + ".Data");
            EmptyDatabase.CreateIfMissing(file);
            SqlHelper.Connection.Close();
            SqlHelper.Connection.ConnectionString = "Data Source=" + file;
        }

        static void AddUser(string name)
        {
            DbCommand command = SqlHelper.Connection.CreateCommand();
            command.CommandText = "INSERT INTO users (username, password, firstname, lastname, usrdefault) VALUES (?, ?, ?, ?, ?)";
            foreach (object value in new object[] { name, "", name, "", 0 })
            {
                DbParameter parameter = command.CreateParameter();
                parameter.Value = value;
                command.Parameters.Add(parameter);
            }
            command.ExecuteNonQuery();
        }

        [Fact]
        public void LoginOffersTheUserMadeDefault()
        {
            UseFreshDatabase();
            ValdaLor.Code.Utils.OpenConnection();
            AddUser("admin");
            AddUser("sara");
            SqlHelper.Connection.Close();

            User.SetDefault(2);

            Assert.Equal("sara", User.GetDefaultFirst().Name);
            Assert.Equal(2, User.GetList().Count);
        }
    }
}
