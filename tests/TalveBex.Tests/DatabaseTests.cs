/*
 * These tests run the data layer against the test database. They check that an added user made
 * default is offered at login, and that an upgrade batch stopping at its first step leaves the
 * saved display setting as it was. They also check that a daily-reset number pattern restarts at
 * one. The tests that change shared statics (AppConstants.DataRoot, an entry of
 * AppConstants.Patterns) restore them in a finally block, so a failing assertion or step still
 * hands the next test the original value.
 */
using System;
using System.IO;
using System.Reflection;
using TalveBex.Common;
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
            // Starts from a fresh database; the count of 2 asserted below means the insert adds a
            // second user beside the one the fresh database holds.
            TestDatabase.UseFresh();
            TestDatabase.Run("INSERT INTO users (username, password, firstname, lastname, usrdefault) VALUES (?, ?, ?, ?, ?)", "sara", "", "sara", "", 0);

            // ID 2 is taken to be the row just inserted; the first assertion checks that the
            // default is read back by its name.
            User.SetDefault(2);

            Assert.Equal("sara", User.GetDefaultFirst().Name);
            Assert.Equal(2, User.GetList().Count);
        }

        [Fact]
        public void AFirstUpgradeBatchThatStopsDoesNotRecordItsDisplaySetting()
        {
            TestDatabase.LogIn();
            // A known value, 2, is saved first, so that the read after the stopped step can show
            // whether the batch overwrote it.
            Utils.DisplayData.PreDebtor = 2;
            Utils.DisplayData.Save();
            // Kept so that the finally block can put the shared folder back for the tests that
            // follow.
            string dataRoot = AppConstants.DataRoot;
            // The batch stops at its first step: the database is not in the folder that the copy before the upgrade reads.
            AppConstants.DataRoot = Path.Combine(Path.GetTempPath(), "TalveBex-" + Guid.NewGuid().ToString("N"));
            try
            {
                // The step is private and static, so it is reached through reflection and invoked
                // with no target and no arguments.
                typeof(TalveBex.Upgrade.DatabaseUpgrade).GetMethod("UpgradeDatabaseStep1", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            finally
            {
                AppConstants.DataRoot = dataRoot;
            }

            // Reads the setting again from storage, so the assertion checks what is stored and not
            // the value left in memory by Save.
            Utils.DisplayData.Read();
            Assert.Equal(2, Utils.DisplayData.PreDebtor);
        }

        [Fact]
        public void ANumberPatternStartsAgainAtOneInANewPeriod()
        {
            // FindIndex gives -1 when no pattern has the Sell ID, and the indexing on the next
            // line would then throw.
            int index = Array.FindIndex(AppConstants.Patterns, p => p.ID == (int)Constants.FactorPatterns.Sell);
            Pattern saved = AppConstants.Patterns[index];
            // Reset daily; the last number, 5, was given on a day long past.
            AppConstants.Patterns[index] = new Pattern(saved.ID, saved.Name, "PDay", "FYear", 1) { MaxNumber = 5, MaxDate = new DateTime(2010, 1, 1) };
            try
            {
                // With MaxNumber 5 and a MaxDate on a past day, a daily reset makes the next
                // number "1" rather than "6".
                Assert.Equal("1", SqlHelper.GetNewFactorNumber("Factor", "FactorID", "FactorDate", "FactorNumber", Constants.FactorPatterns.Sell));
            }
            finally
            {
                AppConstants.Patterns[index] = saved;
            }
        }
    }
}
