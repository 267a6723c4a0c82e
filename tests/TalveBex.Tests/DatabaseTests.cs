using System;
using ValdaLor.Classes;
using Xunit;

namespace TalveBex.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void LoginOffersTheUserMadeDefault()
        {
            TestDatabase.UseFresh();
            TestDatabase.Run("INSERT INTO users (username, password, firstname, lastname, usrdefault) VALUES (?, ?, ?, ?, ?)", "sara", "", "sara", "", 0);

            // The inserted user is expected to take ID 2, after the single user a fresh database
            // holds.
            User.SetDefault(2);

            Assert.Equal("sara", User.GetDefaultFirst().Name);
            Assert.Equal(2, User.GetList().Count);
        }
    }
}
