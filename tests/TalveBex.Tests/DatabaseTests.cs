using System;
using System.Data.Common;
using TalveBex.Common;
using ValdaLor.Classes;
using Xunit;

namespace TalveBex.Tests
{
    public class DatabaseTests
    {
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
            TestDatabase.UseFresh();
            ValdaLor.Code.Utils.OpenConnection();
            AddUser("sara");
            SqlHelper.Connection.Close();

            User.SetDefault(2);

            Assert.Equal("sara", User.GetDefaultFirst().Name);
            Assert.Equal(2, User.GetList().Count);
        }
    }
}
