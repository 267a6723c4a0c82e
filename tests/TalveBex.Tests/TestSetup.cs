using System;
using System.IO;
using System.Windows.Forms;
using TalveBex.Common;
using ValdaLor.Classes;
using Xunit;

// Windows Forms under Mono (libgdiplus, pango) is not safe to use from several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalveBex.Tests
{
    static class TestDatabase
    {
        /// <summary>
        /// The password of the fresh database's user 1 (db/schema.sql, README).
        /// </summary>
        public const string Password = "DEFAULT_ADMIN_PASSWORD";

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

        /// <summary>
        /// Starts as Program does behind the licence check, on a fresh database: logs in through
        /// LoginForm as its default user (user 1) and reads the settings with Utils.InitValues.
        /// </summary>
        public static User LogIn()
        {
            UseFresh();
            using (LoginForm form = new LoginForm())
            {
                form.Show();
                ((TextBox)form.Controls.Find("txtPassword", true)[0]).Text = Password;
                ((Button)form.Controls.Find("btnOK", true)[0]).PerformClick();
            }
            ValdaLor.Code.Utils.InitValues();
            return User.CurrentUser;
        }
    }
}
