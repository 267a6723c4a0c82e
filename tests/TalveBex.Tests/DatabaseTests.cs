using System;
using System.IO;
using System.Reflection;
using ValdaLor.Classes;
using ValdaLor.Code;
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

            User.SetDefault(2);

            Assert.Equal("sara", User.GetDefaultFirst().Name);
            Assert.Equal(2, User.GetList().Count);
        }

        [Fact]
        public void AFirstUpgradeBatchThatStopsDoesNotRecordItsDisplaySetting()
        {
            TestDatabase.LogIn();
            Utils.DisplayData.PreDebtor = 2;
            Utils.DisplayData.Save();
            string dataRoot = AppConstants.DataRoot;
            // The batch stops at its first step: the database is not in the folder that the copy before the upgrade reads.
            AppConstants.DataRoot = Path.Combine(Path.GetTempPath(), "TalveBex-" + Guid.NewGuid().ToString("N"));
            try
            {
                typeof(TalveBex.Upgrade.DatabaseUpgrade).GetMethod("UpgradeDatabaseStep1", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            finally
            {
                AppConstants.DataRoot = dataRoot;
            }

            Utils.DisplayData.Read();
            Assert.Equal(2, Utils.DisplayData.PreDebtor);
        }
        }
    }
}
